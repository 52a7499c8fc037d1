/*
 * Exercises the program's own plumbing end to end: parameter substitution and failure results in
 * eltetorSQL, start-up through the non-public Program.Main, loading of module libraries, reuse of
 * an open module window, and reflective method calls through eltetorMetody. The tests run against
 * the real database and module folder beside the executable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Syvalor;
using Xunit;

namespace Testy
{
	public class ProgramTesty
	{
		[Fact]
		public void SqlPodstawiaParametryKolejnoAPrzyBledzieDajePustyWynik()
		{
			List<string> lParametry = new List<string> { "nazwa", "pomoc_dane", "kontekst", "pj_glowne" };
			// Each ? is replaced in order by the next list item, including inside quotes, so this
			// reads column nazwa of pomoc_dane where kontekst is pj_glowne.
			Assert.Equal("Przelicznik jednostek", eltetorSQL.PobierzRekord("SELECT ? FROM ? WHERE ? = '?'", lParametry));

			List<string> lBledne = new List<string> { "nazwa", "brak_tabeli" };
			// A missing table makes every reader return an empty result and makes Zapytanie return
			// -1 instead of throwing.
			Assert.Equal(string.Empty, eltetorSQL.PobierzRekord("SELECT ? FROM ?", lBledne));
			Assert.Empty(eltetorSQL.PobierzKolumne("SELECT ? FROM ?", lBledne));
			Assert.Empty(eltetorSQL.PobierzWiersz("SELECT ? FROM ?", lBledne));
			Assert.Empty(eltetorSQL.PobierzWszystko("SELECT ? FROM ?", lBledne));
			Assert.Equal(-1, eltetorSQL.Zapytanie("DELETE FROM ?", lBledne.Skip(1).ToList()));
		}

		[Fact]
		public void StartZInnegoKataloguRoboczegoZnajdujeBazeObokProgramu()
		{
			string sKatalog = Environment.CurrentDirectory, sStatus = null;
			Timer t = new Timer { Interval = 100 };
			// Main blocks in its message loop, so this UI-thread timer checks every 100 ms for the
			// visible main window, reads its status label and closes it, which lets Main return.
			t.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f is GlownaForma && f.Visible) { sStatus = Pomocnik.Pole<ToolStripStatusLabel>(f, "IloscModulowLabel").Text; f.Close(); } };
			t.Start();
			try
			{
				// Jak przy starcie ze skrótu: katalog roboczy inny niż folder programu, w którym leży baza.
				Environment.CurrentDirectory = Path.GetTempPath();
				// Main is non-public and static, hence the reflection, and the list from
				// Pomocnik.Komunikaty must stay empty while it runs from the temporary directory.
				Assert.Empty(Pomocnik.Komunikaty(() => typeof(GlownaForma).Assembly.GetType("Syvalor.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null)));
				Assert.Equal("Liczba modułów: 3", sStatus);
			}
			finally { t.Dispose(); Environment.CurrentDirectory = sKatalog; }
		}

		[Fact]
		public void ZaladujModulyBierzeTrzyModulyIPomijaBibliotekeBezInterfejsu()
		{
			string sObca = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "moduly", "slownik_terminow.dll");
			// A copy of the test's own slownik_terminow.dll is placed in the modules folder as a
			// library without the module interface, and the finally block deletes it.
			File.Copy(Path.Combine(Path.GetDirectoryName(typeof(ProgramTesty).Assembly.Location), "slownik_terminow.dll"), sObca, true);
			try
			{
				PowitalnaForma frmPowitalna = new PowitalnaForma(false);
				Assert.Empty(Pomocnik.Komunikaty(frmPowitalna.ZaladujModuly));
				// Names and groups are sorted before comparing, so the load order does not matter.
				Assert.Equal(new[] { "Przeglądarka struktur molekularnych", "Przelicznik jednostek", "Układ okresowy pierwiastków" }, frmPowitalna.lListaModulow.Select(m => m.sNazwaModulu).OrderBy(s => s));
				Assert.Equal(new[] { "Chemia", "Chemia", "Narzędzia" }, frmPowitalna.lListaModulow.Select(m => m.sGrupaModulu).OrderBy(s => s));
			}
			finally { File.Delete(sObca); }
		}

		[Fact]
		public void DrugieUruchomienieModuluPrzywracaJegoOkno()
		{
			PowitalnaForma frmPowitalna = new PowitalnaForma(false);
			frmPowitalna.ZaladujModuly();
			GlownaForma frmGlowna = new GlownaForma(frmPowitalna.lListaModulow);
			frmGlowna.Show();
			ListView lvModuly = Pomocnik.Pole<ListView>(frmGlowna, "ModulyListView");
			lvModuly.Items.Cast<ListViewItem>().First(i => i.Text == "Przelicznik jednostek").Selected = true;
			Func<Form[]> Okna = () => Application.OpenForms.Cast<Form>().Where(f => f.Text == "Przelicznik jednostek").ToArray();

			Pomocnik.Komunikaty(() => Pomocnik.Wywolaj(frmGlowna, "_UruchomZaznaczony", lvModuly, EventArgs.Empty));
			Form frmModul = Assert.Single(Okna());
			frmModul.WindowState = FormWindowState.Minimized;
			// The second launch must return the same minimized window, restored to Normal, not a
			// new one.
			Pomocnik.Komunikaty(() => Pomocnik.Wywolaj(frmGlowna, "_UruchomZaznaczony", lvModuly, EventArgs.Empty));
			Assert.Same(frmModul, Assert.Single(Okna()));
			Assert.Equal(FormWindowState.Normal, frmModul.WindowState);

			frmModul.Close();
			// Once the window is closed, launching again creates a new window.
			Pomocnik.Komunikaty(() => Pomocnik.Wywolaj(frmGlowna, "_UruchomZaznaczony", lvModuly, EventArgs.Empty));
			Assert.NotSame(frmModul, Assert.Single(Okna()));
			Okna()[0].Close();
			frmGlowna.Close();
		}

		[Fact]
		public void WywolajMetodeDajeMinusJedenDlaBrakujacejMetodyLubPliku()
		{
			string sModul = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "moduly", "przelicznik_jednostek.dll");
			Assert.Equal("Narzędzia", eltetorMetody.WywolajMetode("fenleRex.eltetorInformacje", "eltetorGrupaModulu", sModul));
			// A missing method and a missing file both give the string "-1".
			Assert.Equal("-1", eltetorMetody.WywolajMetode("fenleRex.eltetorInformacje", "brakMetody", sModul));
			Assert.Equal("-1", eltetorMetody.WywolajMetode("fenleRex.eltetorInformacje", "eltetorGrupaModulu", sModul + ".brak"));
		}
	}
}
