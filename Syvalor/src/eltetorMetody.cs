/*
 * Static helpers shared by the program's forms: they show exceptions and help, load a document
 * look template, hash text, post form data over HTTP, call a static method in an assembly file by
 * name, strip HTML tags, and turn {name} placeholders into image tags taken from a database table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Syvalor
{
	//METODY POMOCNICZE PROGRAMU//
	internal static class eltetorMetody
	{
		public static void PokazWyjatek(Exception eWyjatek) { using (WyjatekForma frmWyjatek = new WyjatekForma(eWyjatek)) frmWyjatek.ShowDialog(); }

		public static void PokazPomoc(string sKontekst, bool bPokazSkorowidz) { new PomocForma(sKontekst, bPokazSkorowidz).Show(); }

		/// <summary>
		/// Z bDostosuj otwiera okno wyglądu dokumentu (anulowanie daje string.Empty). Zwraca szablon okna:
		/// czcionka|rozmiar|tło|tekst|odsyłacz|podświetlenie.
		/// </summary>
		public static string DostosujDokument(Form frmRodzic, bool bDostosuj)
		{
			if (bDostosuj)
			{
				using (DostosujForma frmDostosuj = new DostosujForma(frmRodzic))
				{
					// Cancelling returns before the template is loaded. OK, or no dialog at all,
					// falls through to the load.
					if (frmDostosuj.ShowDialog() != DialogResult.OK) return string.Empty;
				}
			}
			return eltetorRejestr.eltetorZaladujSzablon(frmRodzic);
		}

		public static string MD5(string sTekst)
		{
			StringBuilder sbSkrot = new StringBuilder();
			using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
			{
				// Each byte of the UTF-8 text becomes two lowercase hex digits, which gives 32
				// characters. For example, byte 0x0A becomes "0a".
				foreach (byte bBajt in md5.ComputeHash(Encoding.UTF8.GetBytes(sTekst))) sbSkrot.Append(bBajt.ToString("x2"));
			}
			return sbSkrot.ToString();
		}

		/// <summary>
		/// Wysyła sDane jako formularz i zwraca treść odpowiedzi; z bBezWyjatkow błąd daje "-1".
		/// </summary>
		public static string HttpPost(string sAdres, string sDane, bool bBezWyjatkow)
		{
			try
			{
				HttpWebRequest Zadanie = (HttpWebRequest)WebRequest.Create(sAdres);
				Zadanie.Method = "POST";
				Zadanie.ContentType = "application/x-www-form-urlencoded";
				byte[] baDane = Encoding.UTF8.GetBytes(sDane);
				// ContentLength is the encoded byte count, which is larger than the string length
				// once the text has non-ASCII characters.
				Zadanie.ContentLength = baDane.Length;
				using (Stream sStrumien = Zadanie.GetRequestStream()) sStrumien.Write(baDane, 0, baDane.Length);
				using (WebResponse Odpowiedz = Zadanie.GetResponse())
				using (StreamReader Czytnik = new StreamReader(Odpowiedz.GetResponseStream())) return Czytnik.ReadToEnd();
			}
			catch (Exception)
			{
				if (bBezWyjatkow) return "-1";
				// Without bBezWyjatkow the original exception is rethrown with its stack trace.
				throw;
			}
		}

		/// <summary>
		/// Wywołuje bezargumentową publiczną metodę statyczną klasy z pliku biblioteki; błąd daje "-1".
		/// </summary>
		public static string WywolajMetode(string sKlasa, string sMetoda, string sPlik)
		{
			// A missing type or method, an exception inside the method, and a null return value
			// all end as "-1".
			try { return Assembly.LoadFrom(sPlik).GetType(sKlasa, true).GetMethod(sMetoda, BindingFlags.Public | BindingFlags.Static).Invoke(null, null).ToString(); }
			catch (Exception) { return "-1"; }
		}

		/// <summary>
		/// Removes everything from "&lt;" to the next "&gt;". A "&lt;" with no later "&gt;" stays
		/// in the text.
		/// </summary>
		public static string UsunTagiHTML(string sTekst) { return Regex.Replace(sTekst, "<[^>]*>", string.Empty); }

		/// <summary>
		/// Zamienia każde {nazwa} z tabeli sTabela (kolumny nazwa, plik) na obrazek z pliku położonego względem Syvalor.exe.
		/// </summary>
		public static string ParsujZmienne(string sTekst, string sTabela, bool bRamka)
		{
			List<string> lParametry = new List<string>();
			lParametry.Add("nazwa, plik");
			lParametry.Add(sTabela);
			// eltetorSQL pastes the two items into the ? marks in order, which gives "SELECT
			// nazwa, plik FROM " followed by sTabela.
			foreach (SortedList<string, string> slZmienna in eltetorSQL.PobierzWszystko("SELECT ? FROM ?", lParametry))
			{
				// Path.Combine returns plik unchanged when it is already absolute. The result is
				// turned into a file: URI.
				string sAdres = new Uri(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), slZmienna["plik"])).AbsoluteUri;
				sTekst = sTekst.Replace("{" + slZmienna["nazwa"] + "}", "<img src=\"" + sAdres + "\"" + (bRamka ? " border=\"1\"" : "") + " />");
			}
			return sTekst;
		}
	}
}
