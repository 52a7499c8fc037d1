using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace Syvalor
{
	//POŁĄCZENIE Z BAZĄ DANYCH//
	/// <summary>
	/// Baza SQLite &lt;nazwa programu&gt;.db3 obok pliku programu, otwierana przy pierwszym użyciu i trzymana otwarta.
	/// Każdy znak ? zapytania, od lewej, zastępuje kolejny element lParametry jako zwykły tekst (nazwy tabel i kolumn
	/// także), więc cytowanie należy do wywołującego. Błąd daje pusty wynik zamiast wyjątku.
	/// </summary>
	internal static class eltetorSQL
	{
		private static SqliteConnection _Polaczenie;

		private static SqliteCommand _Polecenie(string sZapytanie, List<string> lParametry)
		{
			if (_Polaczenie == null)
			{
				SqliteConnection Polaczenie = new SqliteConnection("Data Source=" + Path.ChangeExtension(Application.ExecutablePath, ".db3"));
				Polaczenie.Open();
				_Polaczenie = Polaczenie;
			}
			StringBuilder sbZapytanie = new StringBuilder();
			int iParametr = 0;
			foreach (char cZnak in sZapytanie)
			{
				if (cZnak == '?' && lParametry != null && iParametr < lParametry.Count) sbZapytanie.Append(lParametry[iParametr++]);
				else sbZapytanie.Append(cZnak);
			}
			SqliteCommand Polecenie = _Polaczenie.CreateCommand();
			Polecenie.CommandText = sbZapytanie.ToString();
			return Polecenie;
		}

		public static long Zapytanie(string sZapytanie, List<string> lParametry)
		{
			try { using (SqliteCommand Polecenie = _Polecenie(sZapytanie, lParametry)) return Polecenie.ExecuteNonQuery(); }
			catch (Exception) { return -1; }
		}

		public static string PobierzRekord(string sZapytanie, List<string> lParametry)
		{
			List<string> lKolumna = PobierzKolumne(sZapytanie, lParametry);
			return lKolumna.Count > 0 ? lKolumna[0] : string.Empty;
		}

		public static List<string> PobierzKolumne(string sZapytanie, List<string> lParametry)
		{
			List<string> lKolumna = new List<string>();
			foreach (SortedList<string, string> slWiersz in _Pobierz(sZapytanie, lParametry, true)) lKolumna.Add(slWiersz.Values[0]);
			return lKolumna;
		}

		public static SortedList<string, string> PobierzWiersz(string sZapytanie, List<string> lParametry)
		{
			List<SortedList<string, string>> lWynik = PobierzWszystko(sZapytanie, lParametry);
			return lWynik.Count > 0 ? lWynik[0] : new SortedList<string, string>();
		}

		public static List<SortedList<string, string>> PobierzWszystko(string sZapytanie, List<string> lParametry) { return _Pobierz(sZapytanie, lParametry, false); }

		/// <summary>
		/// Wiersze jako nazwa kolumny → wartość (NULL jako ""); z bPierwszaKolumna tylko pierwsza kolumna.
		/// </summary>
		private static List<SortedList<string, string>> _Pobierz(string sZapytanie, List<string> lParametry, bool bPierwszaKolumna)
		{
			List<SortedList<string, string>> lWynik = new List<SortedList<string, string>>();
			try
			{
				using (SqliteCommand Polecenie = _Polecenie(sZapytanie, lParametry))
				using (SqliteDataReader Czytnik = Polecenie.ExecuteReader())
				{
					while (Czytnik.Read())
					{
						SortedList<string, string> slWiersz = new SortedList<string, string>();
						for (int i = 0; i < (bPierwszaKolumna ? 1 : Czytnik.FieldCount); i++) slWiersz[Czytnik.GetName(i)] = Czytnik.IsDBNull(i) ? "" : Convert.ToString(Czytnik.GetValue(i));
						lWynik.Add(slWiersz);
					}
				}
			}
			catch (Exception) { lWynik.Clear(); }
			return lWynik;
		}
	}
}
