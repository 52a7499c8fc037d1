/*
 * Tests the periodic-table form and the flashcard forms opened by clicking its tiles. Tiles are
 * Buttons named by atomic number from 1 to 118, so tests fetch them from f.Controls and pass them
 * as sender to _PierwiastekClick. Cards are located among Application.OpenForms by type name.
 * Search history and settings, notes, the last tab and card position survive reopening the table,
 * so several tests open it twice. GUID- or clock-based values make sure those checks cannot pass
 * on data left by earlier runs.
 */
extern alias uop;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Syvalor;
using Xunit;
using Tablica = uop::fenleRex.GlownaForma;
using Fiszka = uop::fenleRex.FiszkaForma;

namespace Testy
{
	/// <summary>
	/// Moduł "Układ okresowy pierwiastków": tablica (new + Show, jak w programie) i fiszki otwierane kliknięciem kafelka.
	/// ZTablica zwraca komunikaty pokazane w trakcie (wyjątki modułu też), a na końcu zamyka tablicę razem z fiszkami.
	/// </summary>
	public class UkladOkresowyTesty
	{
		static List<string> ZTablica(Action<Form> akcja)
		{
			return Pomocnik.Komunikaty(() =>
			{
				Tablica f = new Tablica();
				f.Show();
				// Close runs in finally inside Komunikaty, so messages shown while closing the
				// table and its cards are also returned.
				try { akcja(f); }
				finally { f.Close(); }
			});
		}

		/// <summary>
		/// ToList takes a snapshot, so callers can close forms or count them without the collection
		/// changing underneath.
		/// </summary>
		static IEnumerable<Form> Fiszki() { return Application.OpenForms.Cast<Form>().Where(o => o.GetType().Name == "FiszkaForma").ToList(); }

		static Fiszka Kliknij(Form f, int iLiczba)
		{
			Pomocnik.Wywolaj(f, "_PierwiastekClick", f.Controls[iLiczba.ToString()], EventArgs.Empty);
			// The newest card is last in OpenForms, which is the one the click just opened.
			return (Fiszka)Fiszki().Last();
		}

		static void Przycisk(Form f, string sNazwa) { Pomocnik.Pole<ToolStripButton>(f, sNazwa).PerformClick(); }

		static uop::fenleRex.strEncja Encja(Fiszka k) { return Pomocnik.Pole<uop::fenleRex.strEncja>(k, "_strPierwiastek"); }

		/// <summary>
		/// Sets the scope, the whole-word option and the text, then sends Enter with a null sender.
		/// Matches are the Buttons whose BackColor equals the form's highlight color, returned by
		/// name in control order.
		/// </summary>
		static string[] Szukaj(Form f, string sZakres, bool bCale, string sTekst)
		{
			Pomocnik.Pole<ToolStripComboBox>(f, "ZakresComboBox").Text = sZakres;
			Pomocnik.Pole<ToolStripMenuItem>(f, "CaleWyrazyMenuItem").Checked = bCale;
			Pomocnik.Pole<ToolStripComboBox>(f, "SzukajComboBox").Text = sTekst;
			Pomocnik.Wywolaj(f, "_PierwiastekKeyDown", null, new KeyEventArgs(Keys.Return));
			Color clWyszukany = Pomocnik.Pole<Color>(f, "_clKolorWyszukiwania");
			return f.Controls.Cast<Control>().Where(c => c is Button && c.BackColor == clWyszukany).Select(c => c.Name).ToArray();
		}

		[Fact]
		public void TablicaZOknaGlownegoZLegendaIStatusem()
		{
			List<string> l = Pomocnik.Komunikaty(() =>
			{
				// Loads the module DLL from the "moduly" folder beside the executable and starts
				// it through the main window's _UruchomModul.
				string sPlik = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "moduly", "uklad_okresowy_pierwiastkow.dll");
				using (Syvalor.GlownaForma g = new Syvalor.GlownaForma(new List<strModuly>()))
				{
					g.Show();
					Pomocnik.Wywolaj(g, "_UruchomModul", new strModuly("Układ okresowy pierwiastków", "", "Chemia", "1.0", "fenleRex", "", sPlik));
					Form f = Application.OpenForms.Cast<Form>().Single(o => o.Text == "Układ okresowy pierwiastków");
					f.Refresh();
					List<Control> lKafelki = f.Controls.Cast<Control>().Where(c => c is Button).ToList();
					// Exactly 118 tiles, named 1 to 118 in control order.
					Assert.Equal(Enumerable.Range(1, 118).Select(i => i.ToString()), lKafelki.Select(c => c.Name));
					// Każdy typ_przewodnika ma kolor w uop_kolory, a legenda ma kolor każdej ikony.
					Assert.DoesNotContain(lKafelki, c => c.BackColor.IsEmpty);
					Assert.DoesNotContain(Pomocnik.Pole<List<string>>(f, "_lIkona"), s => s.EndsWith(","));
					// Legenda i podpisy "Lantanowce"/"Aktynowce" (stałe piksele w kodzie) leżą poza kafelkami, podpisy przy swoich wierszach.
					Rectangle[] aPodpisy = { new Rectangle(115, 60, 235, 54), new Rectangle(50, 325, 60, 10), new Rectangle(50, 355, 60, 10) };
					Assert.DoesNotContain(lKafelki, c => aPodpisy.Any(r => r.IntersectsWith(c.Bounds)));
					// 330 and 360 are the vertical midpoints of the two caption rectangles. They
					// must fall within the row of element 57 and of element 89 respectively.
					Assert.InRange(330, f.Controls["57"].Top, f.Controls["57"].Bottom);
					Assert.InRange(360, f.Controls["89"].Top, f.Controls["89"].Bottom);
					// The tiles must end inside the client area, with the last row leaving at
					// least 22 px free at the bottom.
					Assert.True(f.Controls["118"].Right < f.ClientSize.Width && f.Controls["89"].Bottom < f.ClientSize.Height - 22);

					// Hovering over tile 26 fills the three status labels.
					Pomocnik.Wywolaj(f, "_PierwiastekMouseEnter", f.Controls["26"], EventArgs.Empty);
					Assert.Equal(new[] { "Symbol: Fe", "Nazwa polska: Żelazo", "Liczba atomowa: 26" },
						new[] { "SymbolLabel", "NazwaLabel", "LiczbaAtomowaLabel" }.Select(s => Pomocnik.Pole<ToolStripStatusLabel>(f, s).Text));
					f.Close();
				}
			});
			Assert.Empty(l);
		}

		[Fact]
		public void SzukanieCalychCiagowLubFragmentowICzyszczenie()
		{
			Assert.Empty(ZTablica(f =>
			{
				Assert.Equal(new[] { "26" }, Szukaj(f, "Symbol", true, "Fe"));
				Assert.Equal("Znaleziono: 1 pierwiastków", Pomocnik.Pole<ToolStripStatusLabel>(f, "InformacjaLabel").Text);
				// As a whole string, "F" matches only fluorine.
				Assert.Equal(new[] { "9" }, Szukaj(f, "Symbol", true, "F"));
				// As a fragment, "F" matches every symbol containing it: F, Fe, Hf, Fr, Cf, Fm, Rf
				// and Fl.
				Assert.Equal(new[] { "9", "26", "72", "87", "98", "100", "104", "114" }, Szukaj(f, "Symbol", false, "F"));
				Assert.Equal(new[] { "26" }, Szukaj(f, "Nazwa polska", false, "elaz"));
				Pomocnik.Pole<ToolStripButton>(f, "WyczyscButton").PerformClick();
				// Clearing restores the normal colors, so tile 26 matches its neighbour, and the
				// button disables itself.
				Assert.Equal(f.Controls["25"].BackColor, f.Controls["26"].BackColor);
				Assert.False(Pomocnik.Pole<ToolStripButton>(f, "WyczyscButton").Enabled);
			}));
		}

		[Fact]
		public void HistoriaIUstawieniaWyszukiwaniaPoPonownymOtwarciu()
		{
			// A random 8-character word guarantees the history entry comes from this run.
			string sSlowo = Guid.NewGuid().ToString("N").Substring(0, 8);
			Assert.Empty(ZTablica(f => { Szukaj(f, "Symbol", true, "Ag"); Szukaj(f, "Liczba atomowa", false, sSlowo); }));
			Assert.Empty(ZTablica(f =>
			{
				ToolStripComboBox cbSzukaj = Pomocnik.Pole<ToolStripComboBox>(f, "SzukajComboBox");
				Assert.Contains("Ag", cbSzukaj.Items.Cast<string>());
				Assert.Contains(sSlowo, cbSzukaj.Items.Cast<string>());
				Assert.Equal(sSlowo, cbSzukaj.Text);
				Assert.Equal("Liczba atomowa", Pomocnik.Pole<ToolStripComboBox>(f, "ZakresComboBox").Text);
				Assert.False(Pomocnik.Pole<ToolStripMenuItem>(f, "CaleWyrazyMenuItem").Checked);
			}));
		}

		[Fact]
		public void FiszkaZelazaZapisanaDoPliku()
		{
			// Katalog bez obrazów (zob. ZrzutPngPokazujeAtomy); okno zapisu proponuje nazwę pierwiastka.
			string sKatalog = Directory.CreateDirectory("fiszka_zapis").FullName, sPlik = Path.Combine(sKatalog, "Żelazo.txt");
			File.Delete(sPlik);
			Tablica f = new Tablica();
			Fiszka k = null;
			// The card is created inside Komunikaty but kept outside it, so later assertions can
			// use it.
			Assert.Empty(Pomocnik.Komunikaty(() => { f.Show(); k = Kliknij(f, 26); Przycisk(k, "SzczegolyButton"); }));
			Assert.Equal("Informacje o pierwiastku [Żelazo]", k.Text);
			Pomocnik.Pole<SaveFileDialog>(k, "ZapiszSaveDialog").InitialDirectory = sKatalog;
			// The only message is the save dialog's caption. The table is closed in finally even
			// if that assert fails.
			try { Assert.Equal(new[] { "Save As" }, Pomocnik.Komunikaty(() => Przycisk(k, "ZapiszButton"))); }
			finally { f.Close(); }
			// Four CRLF-terminated lines followed by one Environment.NewLine.
			Assert.Equal("Nazwa polska: Żelazo\r\nSymbol: Fe\r\nLiczba atomowa: Z = 26\r\nMasa atomowa: 55,845 [u]\r\n" + Environment.NewLine, File.ReadAllText(sPlik));
		}

		[Fact]
		public void SzczegolyPrzedrostekPrzyrostekBrakDanychINawigacja()
		{
			Assert.Empty(ZTablica(f =>
			{
				Fiszka k = Kliknij(f, 26);
				string s = Encja(k).sWyswietlSzczegolyHTML;
				Assert.Contains("<h1>Żelazo</h1>", s);
				Assert.Contains("font-family: Tahoma; font-size: 11px;", s);
				// The "Z =" prefix and the "[u]" suffix are wrapped in spans styled by the colors
				// shown below.
				Assert.Contains("Liczba atomowa:</td><td width=\"50%\" valign=\"top\"><span class=\"przedrostek\">Z =</span> 26</td>", s);
				Assert.Contains(">55,845 <span class=\"przyrostek\">[u]</span></td>", s);
				// Kolory z uop_ustawienia przekazane przez tablicę.
				Assert.Contains("span.przedrostek { color: #808080; }span.przyrostek { color: #4682B4; }span.bd { color: #A9A9A9; }", s);
				// The last element, 118 (Oganeson), has no mass, so the "bd" span is used and Next
				// is disabled. Previous goes to 117.
				Przycisk(k, "OstatniButton");
				s = Encja(k).sWyswietlSzczegolyHTML;
				Assert.Contains("Masa atomowa:</td><td width=\"50%\" valign=\"top\"><span class=\"bd\">[brak danych]</span></td>", s);
				Assert.Equal("Informacje o pierwiastku [Oganeson]", k.Text);
				Assert.False(Pomocnik.Pole<ToolStripButton>(k, "NastepnyButton").Enabled);
				Przycisk(k, "PoprzedniButton");
				Assert.Equal("Informacje o pierwiastku [Tenes]", k.Text);
				// From element 1, Previous is disabled and Next goes to 2.
				Przycisk(k, "PierwszyButton");
				Assert.False(Pomocnik.Pole<ToolStripButton>(k, "PoprzedniButton").Enabled);
				Przycisk(k, "NastepnyButton");
				Assert.Equal("Informacje o pierwiastku [Hel]", k.Text);
			}));
		}

		[Fact]
		public void NotatkiZapisanePrzyPrzejsciuDoInnegoPierwiastka()
		{
			string sNotatka = "Notatka " + Guid.NewGuid();
			Assert.Empty(ZTablica(f =>
			{
				Fiszka k = Kliknij(f, 29);
				Przycisk(k, "NotesButton");
				Pomocnik.Pole<RichTextBox>(k, "NotatnikRichTextBox").Text = sNotatka;
				// Moving to another element stores the note and loads that element's note instead.
				// Moving back shows the stored one again.
				Przycisk(k, "NastepnyButton");
				Assert.NotEqual(sNotatka, Pomocnik.Pole<RichTextBox>(k, "NotatnikRichTextBox").Text);
				Przycisk(k, "PoprzedniButton");
				Assert.Equal(sNotatka, Pomocnik.Pole<RichTextBox>(k, "NotatnikRichTextBox").Text);
			}));
			// A fresh table shows the note too, so it was saved persistently.
			Assert.Empty(ZTablica(f => Assert.Equal(sNotatka, Pomocnik.Pole<RichTextBox>(Kliknij(f, 29), "NotatnikRichTextBox").Text)));
		}

		[Fact]
		public void LimitDziesieciuFiszekIZamykanieRazemZTablica()
		{
			List<string> l = ZTablica(f =>
			{
				// Clicks tiles 1 to 11. The eleventh is refused with a single message, leaving 10
				// cards open.
				for (int i = 1; i <= 11; i++) Pomocnik.Wywolaj(f, "_PierwiastekClick", f.Controls[i.ToString()], EventArgs.Empty);
				Assert.Equal(10, Fiszki().Count());
			});
			Assert.Equal(new[] { "Nie można otworzyć nowego okna: Limit otwartych okien (10) został wyczerpany. Zamknij otwarte okna, aby otworzyć nowe" }, l);
			// Closing the table closed every card.
			Assert.Empty(Fiszki());
		}

		[Fact]
		public void OstatniaZakladkaIPolozenieFiszki()
		{
			Assert.Empty(ZTablica(f =>
			{
				Fiszka k = Kliknij(f, 8);
				Przycisk(k, "OpisButton");
				// The X coordinate depends on the current second, so each run stores a different
				// position.
				Point pPolozenie = new Point(100 + DateTime.Now.Second, 77);
				k.Location = pPolozenie;
				k.Close();
				k = Kliknij(f, 8);
				Assert.True(Pomocnik.Pole<ToolStripButton>(k, "OpisButton").Checked);
				// OpisButton sets _byZakladka to 2, and the reopened card restores both the tab
				// and the position.
				Assert.Equal(2, Pomocnik.Pole<byte>(k, "_byZakladka"));
				Assert.Equal(pPolozenie, k.Location);
				// Since the tab persists, switching back stores SzczegolyButton's tab for later
				// openings.
				Przycisk(k, "SzczegolyButton");
			}));
		}

		[Fact]
		public void OpisKopiaDrukWygladIPomoc()
		{
			List<string> l = ZTablica(f =>
			{
				Fiszka k = Kliknij(f, 3);
				Przycisk(k, "OpisButton");
				Przycisk(k, "KopiujButton");
				Assert.Equal("Najlżejszy metal, miękki metal alkaliczny. Stosowany w akumulatorach litowo-jonowych.", Clipboard.GetText());
				// Kopiowanie pustego opisu kończyłoby program: każdy ze 118 pierwiastków ma opis.
				Przycisk(k, "PierwszyButton");
				for (int i = 1; i <= 118; i++)
				{
					// PierwszyButton followed by 117 presses of Next visits elements 1 to 118
					// exactly once.
					if (i > 1) Przycisk(k, "NastepnyButton");
					Assert.NotEqual("", Encja(k).sEksportujOpis);
				}
				// Printing adds no message. The Wygląd button's only trace is its dialog caption,
				// and the notes font is size 8 afterwards.
				Przycisk(k, "DrukujButton");
				Przycisk(k, "WygladButton");
				Assert.Equal(8, Pomocnik.Pole<RichTextBox>(k, "NotatnikRichTextBox").Font.Size);
				Przycisk(k, "PomocButton");
				Przycisk(f, "PomocButton");
				List<PomocForma> lPomoc = Application.OpenForms.OfType<PomocForma>().ToList();
				Assert.Equal(2, lPomoc.Count);
				// Both help windows, from the card and from the table, open a specific topic
				// rather than topic "0".
				Assert.DoesNotContain(lPomoc, p => Pomocnik.Pole<strPomoc>(p, "_strPomoc").sID == "0");
				lPomoc.ForEach(p => p.Close());
				Przycisk(k, "SzczegolyButton");
			});
			Assert.Equal(new[] { "Kopiuj do schowka: Treść aktualnej zakładki została pomyślnie skopiowana do schowka", "Wygląd dokumentu" }, l);
		}
	}
}
