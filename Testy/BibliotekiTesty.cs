/*
 * Pins the exact HTML that strEncja, from the assembly aliased st, and strDokument build from
 * their fields: a shared style header, then the body. Styl is the common prefix and is left open,
 * because the two types close the body rule differently, with or without a space before the brace.
 * Encja and Dokument fill fixed sample fields, so each test varies a single input.
 */
extern alias st;
using fenleRex;
using Xunit;

namespace Testy
{
	public class BibliotekiTesty
	{
		const string Styl = "<html><head><style type=\"text/css\">body { background-color: #FFFFFF; }* { color: #000000; font-family: Tahoma; font-size: 11px; line-height: 14px;";

		static st::fenleRex.strEncja Encja(string sPodobne)
		{
			st::fenleRex.strEncja e = new st::fenleRex.strEncja();
			e.sNazwa = "Mol";
			e.sTresc = "Jednostka liczności materii.";
			// The related-terms markup is inserted as given, and when it is non-empty it is
			// wrapped in a list with a heading.
			e.sPodobne = sPodobne;
			e.sCzcionka = "Tahoma";
			e.sRozmiar = "11";
			e.sKolorTla = "FFFFFF";
			e.sKolorCzcionki = "000000";
			e.sKolorOdsylacza = "0000FF";
			e.sKolorPodswietlenia = "FF0000";
			return e;
		}

		static strDokument Dokument(string sID)
		{
			strDokument d = new strDokument();
			d.sID = sID;
			d.sNazwa = "Rozpuszczalność";
			d.sTresc = "<p>NaCl: 35,9 g w 100 g wody.</p>";
			d.sCzcionka = "Tahoma";
			d.sRozmiar = "11";
			d.sKolorTla = "FFFFFF";
			d.sKolorCzcionki = "000000";
			d.sKolorOdsylacza = "0000FF";
			d.sKolorPodswietlenia = "FF0000";
			return d;
		}

		[Fact]
		public void EncjaZTerminamiPowiazanymi()
		{
			// Size 11 yields an 11px font with a 14px line height. The link colour serves both
			// a:link and a:visited, and the highlight colour serves a:hover.
			Assert.Equal(Styl + " }a:link { color: #0000FF; }a:visited { color: #0000FF; }a:hover { color: #FF0000; }"
				+ "div.tytul { margin-bottom: 10px; font-weight: bold; }ul.pokrewne { margin-top: 10px; margin-left: 0px; text-decoration: underline; list-style-type: none; }li.pokrewne { margin-left: 15px; }</style></head>"
				+ "<body><div class=\"tytul\">Mol</div><div class=\"tresc\">Jednostka liczności materii.</div>"
				+ "<ul class=\"pokrewne\">Terminy powiązane:<br /><br /><li class=\"pokrewne\">Masa molowa</li></ul></body></html>",
				Encja("<li class=\"pokrewne\">Masa molowa</li>").sHTML);
		}

		[Fact]
		public void EncjaBezTerminowPowiazanych()
		{
			string s = Encja(string.Empty).sHTML;
			Assert.EndsWith("<body><div class=\"tytul\">Mol</div><div class=\"tresc\">Jednostka liczności materii.</div></body></html>", s);
			Assert.DoesNotContain("Terminy powiązane", s);
		}

		[Fact]
		public void DokumentPowitanieGdyPusteID()
		{
			// An empty sID replaces the name and content with a centred welcome table.
			string s = Dokument(string.Empty).sWyswietlDokumentHTML;
			Assert.StartsWith(Styl + "}a:link { color: #0000FF; }", s);
			Assert.EndsWith("<body><table width=\"100%\" height=\"100%\"><tr><td align=\"center\">Tablice chemiczne umożliwiają przeglądanie "
				+ "wielu ciekawych dokumentów ze świata chemii i nie tylko.</td></tr></table></body></html>", s);
			Assert.DoesNotContain("Rozpuszczalność", s);
		}

		[Fact]
		public void DokumentStronaIWydruk()
		{
			strDokument d = Dokument("1");
			Assert.Equal(Styl + "}a:link { color: #0000FF; }a:visited { color: #0000FF; }a:hover { color: #FF0000; }"
				+ "div.tytul { margin-bottom: 10px; font-weight: bold; }h1 { padding-bottom: 10px; margin-bottom: 0px; font-size: 15px; }</style></head>"
				+ "<body><h1>Rozpuszczalność</h1><p>NaCl: 35,9 g w 100 g wody.</p></body></html>", d.sWyswietlDokumentHTML);
			// The print variant drops the head and style, keeping only the heading and the
			// content.
			Assert.Equal("<h1>Rozpuszczalność</h1><p>NaCl: 35,9 g w 100 g wody.</p>", d.sDrukujDokumentHTML);
		}
	}
}
