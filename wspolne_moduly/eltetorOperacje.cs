/*
 * Lets a module call operations of the host program without referencing it at compile time. Each
 * public method passes its own name and arguments to _Wywolaj, which uses reflection to find the
 * static method of that name on Syvalor.eltetorOperacje in the Syvalor assembly and invoke it. The
 * result comes back as object and is cast to the declared return type. Settings methods add the
 * module's name as the first argument.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace fenleRex
{
	//OPERACJE PROGRAMU DOSTĘPNE DLA MODUŁU//
	/// <summary>
	/// Przekazuje każde wywołanie po nazwie do klasy Syvalor.eltetorOperacje programu, który załadował moduł.
	/// Ustawienia modułu są zapisywane pod jego nazwą.
	/// </summary>
	public static class eltetorOperacje
	{
		/// <summary>
		/// Passing true to Type.GetType makes it throw if the host assembly or type cannot be
		/// loaded. The type is looked up again on every call.
		/// </summary>
		private static object _Wywolaj(string sMetoda, params object[] oArgumenty)
		{
			// Reflection wraps any exception thrown by the host method in a
			// TargetInvocationException. Rethrowing InnerException lets callers catch the host's
			// own exception type.
			try { return Type.GetType("Syvalor.eltetorOperacje, Syvalor", true).GetMethod(sMetoda).Invoke(null, oArgumenty); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		//----> METODY OGÓLNE <----//
		public static void eltetorPokazWyjatek(Exception eWyjatek) { _Wywolaj("eltetorPokazWyjatek", eWyjatek); }
		public static void eltetorPokazPomoc(string sKontekst, bool bPokazSkorowidz) { _Wywolaj("eltetorPokazPomoc", sKontekst, bPokazSkorowidz); }
		public static void eltetorDrukujDokument(string sTresc) { _Wywolaj("eltetorDrukujDokument", sTresc); }
		/// <summary>
		/// The cast to string succeeds only if the host returns a string or null.
		/// </summary>
		public static string eltetorDostosujDokument(Form frmRodzic, bool bDostosuj) { return (string)_Wywolaj("eltetorDostosujDokument", frmRodzic, bDostosuj); }
		//----> METODY SŁUŻĄCE DO ODCZYTU/ZAPISU REJESTRU <----//
		public static void eltetorZapiszPolozenieOkna(Form fOkno) { _Wywolaj("eltetorZapiszPolozenieOkna", fOkno); }
		public static void eltetorWczytajPolozenieOkna(Form fOkno) { _Wywolaj("eltetorWczytajPolozenieOkna", fOkno); }
		/// <summary>
		/// The (int) cast unboxes the result, so the host method must return exactly an int. A null
		/// or any other numeric type throws InvalidCastException.
		/// </summary>
		public static int eltetorCzytajInt(string sNazwa, int iWartoscDomyslna, bool bUtworz) { return (int)_Wywolaj("eltetorCzytajInt", eltetorInformacje.eltetorNazwaModulu(), sNazwa, iWartoscDomyslna, bUtworz); }
		public static string eltetorCzytajString(string sNazwa, string sWartoscDomyslna, bool bUtworz) { return (string)_Wywolaj("eltetorCzytajString", eltetorInformacje.eltetorNazwaModulu(), sNazwa, sWartoscDomyslna, bUtworz); }
		public static void eltetorZapiszInt(string sNazwa, int iWartosc) { _Wywolaj("eltetorZapiszInt", eltetorInformacje.eltetorNazwaModulu(), sNazwa, iWartosc); }
		public static void eltetorZapiszString(string sNazwa, string sWartosc) { _Wywolaj("eltetorZapiszString", eltetorInformacje.eltetorNazwaModulu(), sNazwa, sWartosc); }
		/// <summary>
		/// The module name comes first so the host can scope the path to this module.
		/// </summary>
		public static void eltetorWyczyscKlucz(string sSciezka) { _Wywolaj("eltetorWyczyscKlucz", eltetorInformacje.eltetorNazwaModulu(), sSciezka); }
		public static List<string> eltetorWczytajWartosciKlucza(string sSciezka) { return (List<string>)_Wywolaj("eltetorWczytajWartosciKlucza", eltetorInformacje.eltetorNazwaModulu(), sSciezka); }
		//----> METODY SŁUŻĄCE DO POŁĄCZENIA Z BAZĄ <----//
		public static string eltetorPobierzRekord(string sZapytanie, List<string> lParametry) { return (string)_Wywolaj("eltetorPobierzRekord", sZapytanie, lParametry); }
		/// <summary>
		/// Each cast requires the host to return exactly this generic collection type.
		/// </summary>
		public static List<string> eltetorPobierzKolumne(string sZapytanie, List<string> lParametry) { return (List<string>)_Wywolaj("eltetorPobierzKolumne", sZapytanie, lParametry); }
		public static SortedList<string, string> eltetorPobierzWiersz(string sZapytanie, List<string> lParametry) { return (SortedList<string, string>)_Wywolaj("eltetorPobierzWiersz", sZapytanie, lParametry); }
		public static List<SortedList<string, string>> eltetorPobierzWszystko(string sZapytanie, List<string> lParametry) { return (List<SortedList<string, string>>)_Wywolaj("eltetorPobierzWszystko", sZapytanie, lParametry); }
		//----> METODY SŁUŻĄCE DO OBSŁUGI SZABLONÓW <----//
		public static string eltetorUsunTagiHTML(string sTekst) { return (string)_Wywolaj("eltetorUsunTagiHTML", sTekst); }
	}
}
