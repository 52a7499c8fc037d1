/*
 * Gathers the program's operations behind one static facade, most of them one-line forwards to
 * eltetorMetody, eltetorRejestr and eltetorSQL. Module-scoped registry calls pass the module name
 * through eltetorMetody.MD5 first, so each module's settings are keyed by that hash rather than by
 * the plain name. Printing is the one operation with real logic here. It wraps the given HTML in a
 * styled page with a footer, loads it into a browser control attached to the active form, and
 * opens a print preview once loading completes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Syvalor
{
	//OPERACJE PROGRAMU//
	internal static class eltetorOperacje
	{
		//----> METODY OGÓLNE <----//
		public static void eltetorPokazWyjatek(Exception eWyjatek) { eltetorMetody.PokazWyjatek(eWyjatek); }
		/// <summary>
		/// Forwards to eltetorMetody; the flag decides whether the help index is shown.
		/// </summary>
		public static void eltetorPokazPomoc(string sKontekst, bool bPokazSkorowidz) { eltetorMetody.PokazPomoc(sKontekst, bPokazSkorowidz); }
		public static void eltetorDrukujDokument(string sTresc)
		{
			WebBrowser wbDrukuj = new WebBrowser();
			
			wbDrukuj.Parent = Form.ActiveForm;
			// The handler is attached before DocumentText is set because setting the text starts
			// the load that raises DocumentCompleted.
			wbDrukuj.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(_DrukujDokument);
			// sTresc is inserted into the body as-is, so it must already be HTML. The footer
			// appends the executing assembly's four-part version number.
			wbDrukuj.DocumentText = "<html><head><style>* { font-family: tahoma; font-size: 15px; color: #000000; }body { background-color: #ffffff; }div.stopka { text-align: right; padding-right: 20px; border-top: 1pt solid #AEAEAE; margin-top: 30px; padding-top: 5px; font-size: 11px; color: #6B6B6B; }a:link { color; #000000; text-decoration: underline; }a:visited { color: #000000; text-decoration: underline; }</style></head><body>" + sTresc + "<br /><div class=\"stopka\">Dokument został wydrukowany za pomocą programu Syvalor .NET " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + " (http://syvalor.example)</div></body></html>";
		}
		/// <summary>
		/// The browser is disposed right after the preview is requested, so each print call works
		/// with its own new control.
		/// </summary>
		private static void _DrukujDokument(object sender, WebBrowserDocumentCompletedEventArgs e) { ((WebBrowser)sender).ShowPrintPreviewDialog(); ((WebBrowser)sender).Dispose(); }
		public static string eltetorDostosujDokument(Form frmRodzic, bool bDostosuj) { return eltetorMetody.DostosujDokument(frmRodzic, bDostosuj); }
		//----> METODY SŁUŻĄCE DO ODCZYTU/ZAPISU REJESTRU <----//
		public static void eltetorZapiszPolozenieOkna(Form fOkno) { eltetorRejestr.eltetorZapiszPolozenieOkna(fOkno); }
		public static void eltetorWczytajPolozenieOkna(Form fOkno) { eltetorRejestr.eltetorWczytajPolozenieOkna(fOkno); }
		/// <summary>
		/// The module name is hashed before reaching the registry layer, so the same sModul always
		/// maps to the same key, and the plain name is never passed on.
		/// </summary>
		public static int eltetorCzytajInt(string sModul, string sNazwa, int iWartoscDomyslna, bool bUtworz) { return eltetorRejestr.eltetorCzytajIntModulu(eltetorMetody.MD5(sModul), sNazwa, iWartoscDomyslna, bUtworz); }
		public static string eltetorCzytajString(string sModul, string sNazwa, string sWartoscDomyslna, bool bUtworz) { return eltetorRejestr.eltetorCzytajStringModulu(eltetorMetody.MD5(sModul), sNazwa, sWartoscDomyslna, bUtworz); }
		public static void eltetorZapiszInt(string sModul, string sNazwa, int iWartosc) { eltetorRejestr.eltetorZapiszIntModulu(eltetorMetody.MD5(sModul), sNazwa, iWartosc); }
		public static void eltetorZapiszString(string sModul, string sNazwa, string sWartosc) { eltetorRejestr.eltetorZapiszStringModulu(eltetorMetody.MD5(sModul), sNazwa, sWartosc); }
		public static void eltetorWyczyscKlucz(string sModul, string sSciezka) { eltetorRejestr.eltetorWyczyscKluczModulu(eltetorMetody.MD5(sModul), sSciezka); }
		public static List<string> eltetorWczytajWartosciKlucza(string sModul,string sSciezka) { return eltetorRejestr.eltetorWczytajWartosciKluczaModulu(eltetorMetody.MD5(sModul), sSciezka); }
		public static object eltetorPobierzUstawieniaProgramu(string sNazwa, object oWartoscDomyslna)
		{
			// The exact runtime type of the default picks the reader. For example, 5 reads an int
			// and "a" reads a string, but 5L or any other type returns null. A null default throws
			// at GetType.
			if (oWartoscDomyslna.GetType() == typeof(Int32)) return eltetorRejestr.eltetorCzytajInt(sNazwa, Convert.ToInt32(oWartoscDomyslna), false);
			else if (oWartoscDomyslna.GetType() == typeof(String)) return eltetorRejestr.eltetorCzytajString(sNazwa, Convert.ToString(oWartoscDomyslna), false);
			else return null;
		}
		//----> METODY SŁUŻĄCE DO POŁĄCZENIA Z BAZĄ <----//
		public static long eltetorZapytanie(string sZapytanie, List<string> lParametry) { return eltetorSQL.Zapytanie(sZapytanie, lParametry); }
		/// <summary>
		/// The database methods hand the query and its parameter list straight to eltetorSQL and
		/// differ only in the shape of the result: one value, a column, a row keyed by column, or
		/// all rows.
		/// </summary>
		public static string eltetorPobierzRekord(string sZapytanie, List<string> lParametry) { return eltetorSQL.PobierzRekord(sZapytanie, lParametry); }
		public static List<string> eltetorPobierzKolumne(string sZapytanie, List<string> lParametry) { return eltetorSQL.PobierzKolumne(sZapytanie, lParametry); }
		public static SortedList<string, string> eltetorPobierzWiersz(string sZapytanie, List<string> lParametry) { return eltetorSQL.PobierzWiersz(sZapytanie, lParametry); }
		public static List<SortedList<string, string>> eltetorPobierzWszystko(string sZapytanie, List<string> lParametry) { return eltetorSQL.PobierzWszystko(sZapytanie, lParametry); }
		//----> METODY SŁUŻĄCE DO OBSŁUGI SZABLONÓW <----//
		public static string eltetorUsunTagiHTML(string sTekst) { return eltetorMetody.UsunTagiHTML(sTekst); }
		/// <summary>
		/// The template helpers forward their arguments unchanged to eltetorMetody.
		/// </summary>
		public static string eltetorParsujZmienne(string sTekst, string sTabela, bool bRamka) { return eltetorMetody.ParsujZmienne(sTekst, sTabela, bRamka); }
	}
}
