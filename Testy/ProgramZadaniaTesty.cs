/*
 * Drives the program's own windows and helpers as a user would: help navigation and index search,
 * the change log, document appearance and its schemes, the toolbox editor and its menu, the
 * exception window and report sending, then the registry, hashing, HTTP and text rules beneath
 * them. Modal dialogs are answered either through Pomocnik.Komunikaty or by PrzyOknie, whose timer
 * acts on windows while the tested code waits. The tests change shared registry, database and file
 * state and restore it in finally blocks or closing calls, so later runs start from defaults.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Syvalor;
using Xunit;

namespace Testy
{
	/// <summary>
	/// Zadania samego programu: pomoc, dziennik zmian, wygląd dokumentu, przybornik, okno wyjątku, oraz reguły, na których stoją.
	/// </summary>
	public class ProgramZadaniaTesty
	{
		private static T P<T>(object o, string s) { return Pomocnik.Pole<T>(o, s); }

		private static PomocForma Pomoc(string sKontekst, bool bLista)
		{
			PomocForma p = null;
			// DoEvents lets the newly shown window process its pending messages before the test
			// inspects it, and any message raised along the way fails the test.
			Assert.Empty(Pomocnik.Komunikaty(() => { p = new PomocForma(sKontekst, bLista); p.Show(); Application.DoEvents(); }));
			return p;
		}

		private static int WolnyPort()
		{
			// Port 0 lets the system choose a free port, and the listener is stopped at once so
			// the caller can bind that port itself.
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int i = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return i;
		}

		/// <summary>
		/// Co 100 ms wykonuje akcję na każdym otwartym oknie typu T (okna modalne otwierane przez badany kod).
		/// </summary>
		private static void PrzyOknie<T>(Action<T> akcja, Action kod) where T : Form
		{
			Timer t = new Timer { Interval = 100 };
			// The timer ticks on the UI thread while kod pumps messages for its modal dialog.
			// OpenForms is copied first because akcja may close a form during the loop.
			t.Tick += delegate { foreach (Form f in new ArrayList(Application.OpenForms)) if (f is T && f.Visible) akcja((T)f); };
			t.Start();
			try { kod(); } finally { t.Dispose(); }
		}

		//----> ZADANIA <----//
		[Fact]
		public void PomocZOknaGlownegoKontekstLiczbaIBrakKontekstu()
		{
			using (GlownaForma g = new GlownaForma(new List<strModuly>()))
			{
				// F1 is handled by the main window's KeyDown handler, which opens help for the
				// main window's own context.
				Assert.Empty(Pomocnik.Komunikaty(() => Pomocnik.Wywolaj(g, "GlownaForma_KeyDown", g, new KeyEventArgs(Keys.F1))));
				PomocForma p = null;
				foreach (Form f in Application.OpenForms) if (f is PomocForma) p = (PomocForma)f;
				Assert.Equal("Pomoc [Okno główne]", p.Text);
				Assert.Equal("Wszystkich tematów: 6", P<ToolStripStatusLabel>(p, "IloscRekordowLabel").Text);
				Assert.Contains("<h1>Okno główne</h1><p><img src=", P<strPomoc>(p, "_strPomoc").sHTML);
				p.Close();
			}
			foreach (bool bLista in new[] { false, true })
			{
				PomocForma q = Pomoc("brak_takiego", bLista);
				// An unknown context falls back to the "Brak kontekstu" article, and the title
				// shows that name in brackets only when bLista is false.
				Assert.Equal(bLista ? "Pomoc" : "Pomoc [Brak kontekstu]", q.Text);
				Assert.Equal("Brak kontekstu", P<strPomoc>(q, "_strPomoc").sNazwa);
				Assert.Contains("nie został znaleziony w spisie Pomocy", P<strPomoc>(q, "_strPomoc").sHTML);
				q.Close();
			}
		}

		[Fact]
		public void PomocOdsylaczHistoriaISzukanie()
		{
			PomocForma p = Pomoc("syvalor_glowne", false);
			// Odsyłacz eltetor_pomoc://kontekst nie jest adresem bezwzględnym (podkreślnik w schemacie): przeglądarka
			// podaje go względem about:, czyli about:eltetor_pomoc://kontekst.
			WebBrowserNavigatingEventArgs e = new WebBrowserNavigatingEventArgs(new Uri("about:eltetor_pomoc://dziennik_zmian"), "");
			// Navigation to the help scheme is cancelled and handled by loading that article
			// directly, which also adds it to the back history.
			Pomocnik.Wywolaj(p, "PrzegladarkaWebBrowser_Navigating", p, e);
			Assert.True(e.Cancel);
			Assert.Equal("Pomoc [Dziennik zmian]", p.Text);
			ToolStripButton wstecz = P<ToolStripButton>(p, "WsteczButton"), dalej = P<ToolStripButton>(p, "DalejButton");
			Assert.True(wstecz.Enabled);
			wstecz.PerformClick();
			Assert.Equal("Pomoc [Okno główne]", p.Text);
			Assert.True(dalej.Enabled);
			Assert.False(wstecz.Enabled);
			dalej.PerformClick();
			Assert.Equal("Pomoc [Dziennik zmian]", p.Text);

			P<ToolStripButton>(p, "SkorowidzButton").PerformClick();
			// Typing in the index search box highlights the matching article nodes and expands
			// their parents, while other nodes keep Color.Empty.
			P<TextBox>(p, "SzukajTextBox").Text = "fiszka";
			TreeView tv = P<TreeView>(p, "KategorieTreeView");
			// Node names are k_ plus a topic id and t_ plus an article id, as the rows inserted
			// with ids 90 and 92 confirm in a later test.
			TreeNode tn = tv.Nodes["k_2"].Nodes["k_3"].Nodes["t_6"];
			Assert.Equal(SystemColors.ActiveCaption, tn.BackColor);
			Assert.True(tn.Parent.IsExpanded);
			Assert.Equal(Color.Empty, tv.Nodes["k_1"].Nodes["t_1"].BackColor);
			p.Close();
		}

		[Fact]
		public void PomocPamietaSeparatorIPolozenieOkna()
		{
			PomocForma p = Pomoc("pj_glowne", true);
			P<SplitContainer>(p, "SplitContainer").SplitterDistance = 230;
			p.Left = 41;
			p.Top = 37;
			p.Close();
			PomocForma q = Pomoc("uop_glowne", true);
			// The splitter position and window location are stored when the help window closes and
			// are restored by the next one, even for a different context.
			Assert.Equal(230, P<SplitContainer>(q, "SplitContainer").SplitterDistance);
			Assert.Equal(new Point(41, 37), q.Location);
			q.Close();
		}

		[Fact]
		public void DziennikZmianZOknaGlownego()
		{
			using (GlownaForma g = new GlownaForma(new List<strModuly>()))
			{
				// DoEvents lets the change-log window appear before OpenForms is searched.
				Assert.Empty(Pomocnik.Komunikaty(() => { Pomocnik.Wywolaj(g, "DziennikButton_Click", g, EventArgs.Empty); Application.DoEvents(); }));
				Form d = null;
				foreach (Form f in Application.OpenForms) if (f is DziennikForma) d = f;
				Assert.NotNull(d);
				d.Close();
			}
			// Pod Mono przeglądarka porzuca tekst; dziennik pokazuje treść artykułu dziennik_zmian.
			Assert.Contains("Wersja 1.0", eltetorOperacje.eltetorPobierzRekord("SELECT tresc FROM pomoc_dane WHERE kontekst = 'dziennik_zmian'", new List<string>()));
		}

		[Fact]
		public void WygladDokumentuZPomocyOkAnuluj()
		{
			PomocForma p = Pomoc("psm_glowne", false);
			Form inne = new Form { Name = "InneOkno", Text = "Inne [x]" };
			// With false, DostosujDokument returns the window's template as
			// font|size|background|text|link|highlight without opening any dialog.
			string sPrzed = eltetorMetody.DostosujDokument(p, false);
			// With true the dialog opens, and answering Cancel yields an empty string and leaves
			// the template unchanged.
			Assert.Equal(new[] { "Wygląd dokumentu" }, Pomocnik.Komunikaty(() => Assert.Equal("", eltetorMetody.DostosujDokument(p, true)), DialogResult.Cancel));
			Assert.Equal(sPrzed, eltetorMetody.DostosujDokument(p, false));

			// The dialog is modal, so the timer sets size 17 and presses OK while WygladButton's
			// click is still waiting.
			PrzyOknie<DostosujForma>(d => { P<NumericUpDown>(d, "RozmiarNumericUpDown").Value = 17; P<Button>(d, "OKButton").PerformClick(); },
				() => P<ToolStripButton>(p, "WygladButton").PerformClick());
			Assert.Equal("17", P<strPomoc>(p, "_strPomoc").sRozmiar);
			Assert.Contains("font-size: 17px;", P<strPomoc>(p, "_strPomoc").sHTML);
			p.Text = "Pomoc [inny artykuł]";
			// Replacing "|11|" assumes the template started at size 11, which the reset at the end
			// of this test restores. Changing the bracketed title keeps the template, while
			// another window still gets the defaults.
			Assert.Equal(sPrzed.Replace("|11|", "|17|"), eltetorMetody.DostosujDokument(p, false));
			Assert.Equal("Tahoma|11|FFFFFF|000000|008080|D2691E", eltetorMetody.DostosujDokument(inne, false));
			// A scheme name that does not exist loads the defaults, so this writes the default
			// template back.
			eltetorRejestr.eltetorZapiszSzablon(p, eltetorRejestr.eltetorWczytajSchemat("nieznany")); // domyślny szablon na kolejne uruchomienie
			p.Close();
		}

		[Fact]
		public void WygladDokumentuSchematyZapisWczytanieUsuniecie()
		{
			using (DostosujForma d = new DostosujForma(new Form { Name = "OknoSchematow" }))
			{
				ComboBox schemat = P<ComboBox>(d, "SchematComboBox");
				NumericUpDown rozmiar = P<NumericUpDown>(d, "RozmiarNumericUpDown");
				Button zapisz = P<Button>(d, "ZapiszSchematButton");
				d.Show();
				rozmiar.Value = 23;
				schemat.Text = "Duży";
				zapisz.PerformClick();
				// Saving lets the refresh find the new scheme, so its name stays in the box.
				Assert.Equal("Duży", schemat.Text);
				rozmiar.Value = 9;
				// Size 9 matches no scheme, so the box is cleared and the next name has to be
				// typed again.
				Assert.Equal("", schemat.Text);
				schemat.Text = "Mały";
				zapisz.PerformClick();
				Assert.Subset(new HashSet<string>(eltetorRejestr.eltetorWczytajSchematy()), new HashSet<string> { "Duży", "Mały" });
				schemat.SelectedIndex = schemat.Items.IndexOf("Duży");
				// Selecting "Duży" reloads its stored size through _Pokaz.
				Assert.Equal(23, rozmiar.Value);
				P<Button>(d, "UsunSchematButton").PerformClick();
				Assert.DoesNotContain("Duży", eltetorRejestr.eltetorWczytajSchematy());
				Assert.Equal(-1, schemat.Items.IndexOf("Duży"));
				// Cleanup removes the other scheme directly in the registry.
				eltetorRejestr.eltetorUsunSchemat("Mały");
			}
		}

		[Fact]
		public void PrzybornikEdycjaZapisIUruchomienieZOknaGlownego()
		{
			// Starts from an empty toolbox in the registry and no output file, and empties the
			// toolbox again at the end.
			eltetorRejestr.eltetorWyczyscPrzybornik();
			string sPlik = Path.GetFullPath("przybornik_zadanie3.txt");
			File.Delete(sPlik);
			PrzybornikForma f = new PrzybornikForma { Tag = 1 };
			f.Show();
			OpenFileDialog dlg = P<OpenFileDialog>(f, "OtworzDialog");
			// Reads non-public FileDialog fields by name to reach the open dialog's window, its
			// file name box and its open button.
			Func<string, object> pole = s => typeof(FileDialog).GetField(s, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
			ListBox lista = P<ListBox>(f, "NarzedziaListBox");
			TextBox parametr = P<TextBox>(f, "ParametrTextBox");
			Action<string, string> edytuj = (sNazwa, sParametr) =>
			{
				P<TextBox>(f, "NazwaTextBox").Text = sNazwa;
				parametr.Text = sParametr;
				// Calls the name box's KeyDown handler as if a key had been pressed there after
				// typing.
				Pomocnik.Wywolaj(f, "NazwaTextBox_KeyDown", f, new KeyEventArgs(Keys.A));
			};
			Action<int> kliknij = i => { lista.SelectedIndex = i; Pomocnik.Wywolaj(f, "NarzedziaListBox_Click", lista, EventArgs.Empty); };
			Action<string> dodaj = sProgram => PrzyOknie<Form>(o => { if (o == pole("form")) { ((ComboBox)pole("fileNameComboBox")).Text = sProgram; ((Button)pole("openSaveButton")).PerformClick(); } },
				() => P<ToolStripButton>(f, "DodajProgramButton").PerformClick());
			// Dodany program jest zaznaczony, z pustym parametrem, więc to, co wpisano zaraz potem, trafia do niego.
			dodaj("/bin/true");
			edytuj("true", "p");
			dodaj("/usr/bin/touch");
			Assert.Equal("", parametr.Text);
			edytuj("Dotknij", sPlik);
			// "Dodaj separator" najpierw zatwierdza edycję.
			P<ToolStripButton>(f, "SeparatorButton").PerformClick();
			// The separator is listed as padded text after the two programs.
			Assert.Equal(new object[] { "true", "Dotknij", "                  ― separator ―" }, new ArrayList(lista.Items).ToArray());
			// Zatwierdzenie edycji wiersza 0 przy kliknięciu wiersza 2 zostawia zaznaczony wiersz 2.
			kliknij(0);
			edytuj("true", "q");
			kliknij(2);
			P<ToolStripButton>(f, "UsunButton").PerformClick();
			Assert.Equal(new object[] { "true", "Dotknij" }, new ArrayList(lista.Items).ToArray());
			// Usunięcie wiersza w trakcie edycji nie zostawia jej dla wiersza, który zajmie jego miejsce.
			kliknij(0);
			edytuj("true", "r");
			// Deleting row 0 leaves only "Dotknij". A new separator is then appended and moved
			// above it, which gives the order the main window's menu is checked for below.
			P<ToolStripButton>(f, "UsunButton").PerformClick();
			P<ToolStripButton>(f, "SeparatorButton").PerformClick();
			lista.SelectedIndex = 1;
			P<ToolStripButton>(f, "WyzejButton").PerformClick();
			f.Close();

			using (GlownaForma g = new GlownaForma(new List<strModuly>()))
			{
				ToolStripDropDown rozwijana = P<ToolStripDropDownButton>(g, "PrzybornikButton").DropDown;
				ToolStripItemCollection menu = rozwijana.Items;
				// Renderer paska nie rysuje jego tła, ale rozwijana rozwijana ma jasne tło.
				using (Bitmap b = new Bitmap(rozwijana.Width, rozwijana.Height))
				{
					rozwijana.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
					// The drop-down is drawn to a bitmap, and a pixel four points from its right
					// edge at mid-height is sampled as its background.
					Assert.True(b.GetPixel(b.Width - 4, b.Height / 2).GetBrightness() > 0.5f, b.GetPixel(b.Width - 4, b.Height / 2).ToString());
				}
				Assert.IsType<ToolStripSeparator>(menu[0]);
				Assert.Equal("Dotknij", menu[1].Text);
				Assert.Equal("Edytuj przybornik...", menu[3].Text);
				// Clicking "Dotknij" runs /usr/bin/touch with the file path as its parameter, and
				// the file is then polled for up to 50 × 100 ms.
				menu[1].PerformClick();
				for (int i = 0; i < 50 && !File.Exists(sPlik); i++) System.Threading.Thread.Sleep(100);
				Assert.True(File.Exists(sPlik));
			}
			eltetorRejestr.eltetorWyczyscPrzybornik();
		}

		[Fact]
		public void OknoWyjatkuDziennikSchowekIRaportBezSerwera()
		{
			string sUrl = eltetorParametry.ReportUrl;
			using (WyjatekForma f = new WyjatekForma(new InvalidOperationException("blad zadania 3")))
			{
				// Constructing the window writes the exception to xunit.console.log, which is read
				// back here.
				Assert.Contains("System.InvalidOperationException: blad zadania 3", File.ReadAllText("xunit.console.log", System.Text.Encoding.Default));
				Assert.Equal(new[] { "Kopiuj do schowka: Informacja o błędzie została skopiowana do schowka" }, Pomocnik.Komunikaty(() => Pomocnik.Wywolaj(f, "KopiujButton_Click", f, EventArgs.Empty)));
				// Only the exception message is copied, not its type or stack trace.
				Assert.Equal("blad zadania 3", Clipboard.GetText());
				// Bez serwera i z serwerem, który odpowiada pustą treścią: raport niewysłany, okno znów czynne.
				foreach (bool bPustaOdpowiedz in new[] { false, true })
				{
					int iPort = WolnyPort();
					HttpListener h = new HttpListener();
					h.Prefixes.Add("http://localhost:" + iPort + "/");
					// In the first round nothing listens on the port. In the second, a listener
					// answers the first request with an empty body.
					if (bPustaOdpowiedz) { h.Start(); h.BeginGetContext(r => { HttpListenerResponse o = h.EndGetContext(r).Response; o.ContentLength64 = 0; o.Close(); }, null); }
					try
					{
						eltetorParametry.ReportUrl = "http://localhost:" + iPort + "/raport";
						List<string> l = Pomocnik.Komunikaty(() => Pomocnik.Wywolaj(f, "RaportujLabel_Click", f, EventArgs.Empty), DialogResult.Yes);
						// Both rounds must record the same failure text as the second message.
						Assert.Equal("Błąd podczas wysyłania raportu: Niestety w chwili obecnej wysłanie raportu nie jest możliwe", l[1]);
						Assert.True(f.Enabled && P<ToolStripButton>(f, "ZamknijButton").Enabled);
					}
					finally { eltetorParametry.ReportUrl = sUrl; h.Close(); }
				}
			}
		}

		//----> REGUŁY <----//
		[Fact]
		public void RejestrUstawieniaModulowISchematy()
		{
			eltetorRejestr.eltetorZapiszStringModulu("Zadanie3", @"Okno\Napis", "abc");
			// A backslash in the value name addresses a subkey, so the same name without it reads
			// the default.
			Assert.Equal("abc", eltetorRejestr.eltetorCzytajStringModulu("Zadanie3", @"Okno\Napis", "", false));
			Assert.Equal("", eltetorRejestr.eltetorCzytajStringModulu("Zadanie3", "Napis", "", false));
			eltetorRejestr.eltetorZapiszIntModulu("Zadanie3", "Liczba", 5);
			Assert.Equal(5, eltetorRejestr.eltetorCzytajIntModulu("Zadanie3", "Liczba", 0, false));
			// Reading a missing value with true stores the default, so the next read with default
			// 0 still returns 7.
			Assert.Equal(7, eltetorRejestr.eltetorCzytajIntModulu("Zadanie3", @"Nowy\Brak", 7, true));
			Assert.Equal(7, eltetorRejestr.eltetorCzytajIntModulu("Zadanie3", @"Nowy\Brak", 0, false));

			strPodglad s = eltetorRejestr.eltetorWczytajSchemat("nie ma takiego");
			Assert.Equal("Tahoma|11|FFFFFF|000000|008080|D2691E", string.Join("|", s.sCzcionka, s.sRozmiar, s.sKolorTla, s.sKolorCzcionki, s.sKolorOdsylacza, s.sKolorPodswietlenia));
			s.sKolorTla = "ABCDEF";
			// A changed background matches no saved scheme until it is saved under a name.
			Assert.Equal("", eltetorRejestr.eltetorWyszukajIstniejacySchemat(s));
			eltetorRejestr.eltetorZapiszSchemat("Zadanie3", s);
			Assert.Equal("Zadanie3", eltetorRejestr.eltetorWyszukajIstniejacySchemat(s));
			Assert.Equal("ABCDEF", eltetorRejestr.eltetorWczytajSchemat("Zadanie3").sKolorTla);
			eltetorRejestr.eltetorUsunSchemat("Zadanie3");
			// Removing a scheme that is already gone throws.
			Assert.Throws<ArgumentException>(() => eltetorRejestr.eltetorUsunSchemat("Zadanie3"));
		}

		[Fact]
		public void MD5ZBajtowUTF8() { Assert.Equal("884c73f2b5319ab2bbda84aacb14ec68", eltetorMetody.MD5("zażółć")); }

		[Fact]
		public void HttpPostDoZastepczegoSerweraIDoNikogo()
		{
			int iPort = WolnyPort();
			string sUrl = "http://localhost:" + iPort + "/raport", sPlik = Path.GetFullPath("raporty_zadanie3.txt");
			File.Delete(sPlik);
			// With true a failure comes back as "-1", and with false the WebException propagates.
			Assert.Equal("-1", eltetorMetody.HttpPost(sUrl, "&exception=x", true));
			Assert.ThrowsAny<WebException>(() => eltetorMetody.HttpPost(sUrl, "&exception=x", false));
			Process serwer = Process.Start(new ProcessStartInfo("python3", "../../stubs/raport/serwer.py " + iPort + " " + sPlik) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
			try
			{
				// Waits up to 5 s for the started helper server to accept posts.
				for (int i = 0; i < 50 && eltetorMetody.HttpPost(sUrl, "", true) == "-1"; i++) System.Threading.Thread.Sleep(100);
				Assert.Equal("1", eltetorMetody.HttpPost(sUrl, "inne=1", true));
				string sWyjatek = new Exception("a & b + ą").ToString();
				// Each & in the exception text is replaced by [amp] first, so it cannot split the
				// form-encoded body, and the server stores the text as sent.
				Assert.Equal("0", eltetorMetody.HttpPost(sUrl, "&exception=" + sWyjatek.Replace("&", "[amp]"), false));
				Assert.Contains("System.Exception: a [amp] b", File.ReadAllText(sPlik));
			}
			finally { serwer.Kill(); serwer.WaitForExit(); }
		}

		[Fact]
		public void UsunTagiHTML() { Assert.Equal("Ala ma kota", eltetorMetody.UsunTagiHTML("<p>Ala <b>ma</b> <a href=\"x\">kota</a></p>")); }

		[Theory]
		[InlineData(false, "")]
		[InlineData(true, " border=\"1\"")]
		public void ParsujZmienneZRamkaIBez(bool bRamka, string sRamka)
		{
			string sAdres = new Uri(Path.GetFullPath("pomoc/syvalor.png")).AbsoluteUri;
			// {syvalor} becomes an img tag with the file URI of pomoc/syvalor.png, with a border
			// when bRamka is true, while {brak} is left as written.
			Assert.Equal("a <img src=\"" + sAdres + "\"" + sRamka + " /> {brak}", eltetorMetody.ParsujZmienne("a {syvalor} {brak}", "pomoc_pliki", bRamka));
		}

		[Fact]
		public void DrzewoPomocyZTematowIArtykulowOpublikowanych()
		{
			using (SqliteConnection c = new SqliteConnection("Data Source=xunit.console.db3"))
			{
				c.Open();
				// Runs one statement with its arguments bound as @p0, @p1 and so on.
				Action<string, object[]> sql = (s, a) => { using (SqliteCommand k = new SqliteCommand(s, c)) { for (int i = 0; i < a.Length; i++) k.Parameters.AddWithValue("@p" + i, a[i]); k.ExecuteNonQuery(); } };
				sql("INSERT INTO pomoc_tematy VALUES (@p0, @p1, @p2, @p3, 9)", new object[] { 90, 1, "Podtemat", 1 });
				// Rows whose fourth value is 0, ids 91 and 93, must stay out of the tree, and id
				// 94 sits inside topic 90.
				sql("INSERT INTO pomoc_tematy VALUES (@p0, @p1, @p2, @p3, 9)", new object[] { 91, 0, "Ukryty temat", 0 });
				sql("INSERT INTO pomoc_tematy VALUES (@p0, @p1, @p2, @p3, 9)", new object[] { 94, 90, "Temat w podtemacie", 1 });
				sql("INSERT INTO pomoc_dane VALUES (@p0, @p1, @p2, 'x', @p3, @p4, 9)", new object[] { 92, 90, "Artykuł w podtemacie", "podtemat", 1 });
				sql("INSERT INTO pomoc_dane VALUES (@p0, @p1, @p2, 'x', @p3, @p4, 9)", new object[] { 93, 3, "Ukryty artykuł", "ukryty", 0 });
				try
				{
					PomocForma p = Pomoc("podtemat", true);
					TreeView tv = P<TreeView>(p, "KategorieTreeView");
					// There are only two top-level nodes, because hidden topic 91 adds none.
					Assert.Equal(new[] { "k_1", "k_2", "2" }, new[] { tv.Nodes[0].Name, tv.Nodes[1].Name, tv.Nodes.Count.ToString() });
					TreeNode tn = tv.Nodes["k_1"];
					// Subtopic k_90 is listed before the articles t_1 and t_2 of topic 1.
					Assert.Equal(new[] { "k_90", "t_1", "t_2" }, new[] { tn.Nodes[0].Name, tn.Nodes[1].Name, tn.Nodes[2].Name });
					Assert.Equal(3, tn.Nodes.Count);
					Assert.Null(tv.Nodes["k_2"].Nodes["k_3"].Nodes["t_93"]);
					// The article with context podtemat is selected when the window opens.
					Assert.Same(tn.Nodes["k_90"].Nodes["t_92"], tv.SelectedNode);
					Assert.NotNull(tn.Nodes["k_90"].Nodes["k_94"]);
					// Adding visible article 92 raises the count from 6 to 7, while hidden article
					// 93 is not counted.
					Assert.Equal("Wszystkich tematów: 7", P<ToolStripStatusLabel>(p, "IloscRekordowLabel").Text);
					p.Close();
				}
				finally
				{
					// Removes every row from id 90 up, whatever the assertions did.
					sql("DELETE FROM pomoc_tematy WHERE id >= @p0", new object[] { 90 });
					sql("DELETE FROM pomoc_dane WHERE id >= @p0", new object[] { 90 });
				}
			}
		}
	}
}
