/*
 * Shows a help window: a tree of published categories (keys "k_"+id) and articles (keys "t_"+id)
 * is built from two queries, the article matching the caller's context is looked up, and the
 * chosen article's HTML is shown in the WebBrowser. _strPomoc holds the current article and its
 * appearance settings, and odswiezWyglad pushes it to the browser after each change. Historia with
 * HistoriaIndeks keeps back/forward navigation, and aktualizujHistorie lets code change the tree
 * selection without recording it. One PreviewKeyDown handler, wired to the form and every control,
 * handles the shortcuts, and ObslugaSkrotow lets it swallow the KeyPress that follows.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

#endregion

namespace Syvalor
{
	public partial class PomocForma : Form
	{
		#region DllImports

		/// <summary>
		/// Powoduje wykonanie się metody WM_PAINT dla obiektu podanego jako argument.
		/// </summary>
		/// <param name="hwnd">uchwyt obiektu do narysowania w hdcBlt</param>
		/// <param name="hdcBlt">kontekst graficzny do dalszej obróbki przez C#</param>
		/// <param name="nFlags">flaga ustawia bit PW_CLIENTONLY, 
		/// który zmusza Windows do rozpoczęcia renderowania od lewego, górnego rogu okna</param>
		/// <returns>TRUE jeżeli funkcja wykonała się prawidłowo</returns>
		[DllImport("user32.dll")]
		private static extern bool PrintWindow(
			IntPtr hwnd,                /* Window to copy*/
			IntPtr hdcBlt,              /* HDC to print into*/
			UInt32 nFlags               /* Optional flags*/
			);

		#endregion //DllImports



		#region Atrybuty prywatne


		/// <summary>
		/// Holds the current article's id, name, content and appearance strings; odswiezWyglad
		/// shows its sHTML, so fields are set before that call. An sID of "0" marks that no article
		/// was found for the context.
		/// </summary>
		private strPomoc _strPomoc;
		/// <summary>
		/// Node names ("t_"+id) of visited articles; HistoriaIndeks points at the current entry and
		/// -1 means empty. Back is enabled when the index is above 0, forward when it is below
		/// Count - 1.
		/// </summary>
		private List<String> Historia = new List<String>();
		private Int32 HistoriaIndeks = -1;
		/// <summary>
		/// When false, the next KategorieTreeView_AfterSelect does not add a history entry; that
		/// handler sets it back to true, so one suppression covers one selection.
		/// </summary>
		private bool aktualizujHistorie = true;
		/// <summary>
		/// Article nodes matched by the last search; _RozwinNody expands the path to each of them.
		/// </summary>
		private List<TreeNode> _lNody = new List<TreeNode>();
		/// <summary>
		/// Set false after Ctrl+L or Ctrl+D so SzukajTextBox_KeyPress swallows the key press that
		/// follows; reset to true on every PreviewKeyDown.
		/// </summary>
		private bool ObslugaSkrotow = true;


		#endregion //Atrybuty prywatne




		#region Konstruktory


		/// <summary>
		/// Otwiera okno pomocy.
		/// </summary>
		/// <param name="sKontekst">Kontekst z którego wywołano pomoc.</param>
		/// <param name="bPokazListe">Czy pokazać listę terminów.</param>
		public PomocForma(string sKontekst, bool bPokazListe)
		{
			try
			{
				InitializeComponent();


				//zmieniamy render buttonów
				MenuToolStrip.Renderer = new MojRenderer();


				//dla IE trzeba najpierw wywołać obiekt przeglądarki przed wykonaniem SPLITCONTAINER!!!
				if (PrzegladarkaWebBrowser.Document != null) PrzegladarkaWebBrowser.Document.OpenNew(true);


				//stan których button-a świadczy czy lista jest otwarta
				if (bPokazListe && !SkorowidzButton.Checked) SkorowidzButton.PerformClick();
				else if (!bPokazListe && !SkorowidzButton.Checked)
				{
					//schowaj pomoc
					SplitContainer.Panel1Collapsed = true;
					// With the list hidden, the browser panel gets the same left padding as the
					// right one.
					SplitContainer.Panel2.Padding = new Padding(10, 5, 10, 10);
					SkorowidzButton.Checked = false;
				}


				//tutaj bierzemy się za odczytanie struktury pomocy
				List<String> lArguments = new List<string>();
				List<SortedList<string, string>> lWynik = new List<SortedList<string, string>>();


				//odczytujemy odrazu kategorie ze wszystkimi polami 
				lArguments.Add("id, hierarchia, nazwa");
				lArguments.Add("pomoc_tematy");
				lArguments.Add("publikuj");
				lArguments.Add("1");
				lArguments.Add("hierarchia, kolejnosc");


				// The ? placeholders are filled in order from lArguments: columns, table, filter
				// column, filter value, ordering. Sorting by hierarchia brings top-level
				// categories (hierarchia 0) first; a nonzero hierarchia is the parent category's
				// id, and that parent must already be in the tree when its child row comes.
				lWynik = eltetorOperacje.eltetorPobierzWszystko("SELECT ? FROM ? WHERE ? = '?' ORDER BY ? ASC", lArguments);


				//zacznij aktualizować przeglądarkę
				KategorieTreeView.BeginUpdate();

				foreach( SortedList<string, string> slKategoria in lWynik)
				{
					// Example: a row with id 7 and hierarchia 3 is added as "k_7" under the node
					// found anywhere in the tree by key "k_3"; with hierarchia 0 it becomes a root
					// node.
					if (Convert.ToInt16(slKategoria["hierarchia"]) > 0) KategorieTreeView.Nodes.Find("k_" + slKategoria["hierarchia"], true)[0].Nodes.Add("k_" + slKategoria["id"], slKategoria["nazwa"], 0);
					else KategorieTreeView.Nodes.Add("k_" + slKategoria["id"], slKategoria["nazwa"], 0);
				}


				//wyczyszczenie list
				lArguments.Clear();
				lWynik.Clear();

				lArguments.Add("id, rodzic, nazwa");
				lArguments.Add("pomoc_dane");
				lArguments.Add("publikuj");
				lArguments.Add("1");
				lArguments.Add("rodzic, kolejnosc");


				//bierzemy się do odczytu artykułów
				lWynik = eltetorOperacje.eltetorPobierzWszystko("SELECT ? FROM ? WHERE ? = '?' ORDER BY ? ASC", lArguments);

				//dla każdego wiersza tworzymy własny node i z pomocą stworzonej rekurencyjnej procedury umieszczamy w odpowiednim
				//miejscu wg rodziców
				Int32 iLicznik = 0;
				// Each article row becomes a "t_"+id node with image 1, placed under the category
				// "k_"+rodzic: root categories are checked directly, deeper ones through
				// _DodajSubNode.
				foreach (SortedList<string, string> sl in lWynik)
				{
					// Counts every article row read, placed or not; the total goes to the status
					// bar.
					iLicznik++;

					TreeNode tn = new TreeNode();
					tn.Name = "t_" + sl["id"];
					tn.Text = sl["nazwa"];
					tn.ImageIndex = 1;


					//sprawdzamy czy rodzic może jest w pierwszym obiegu
					bool bZnalezionorodzica = false;

					// Once the parent is found among the roots, later roots are no longer searched
					// recursively.
					foreach (TreeNode tnZrodlo in KategorieTreeView.Nodes)
					{
						if (tnZrodlo.Name == "k_" + sl["rodzic"])
						{
							tnZrodlo.Nodes.Add(tn);
							bZnalezionorodzica = true;
						}


						//dodawanaie po kolei
						if (!bZnalezionorodzica) _DodajSubNode(tnZrodlo, tn, "k_" + sl["rodzic"]);
					}

				}

				//koniec aktualizowania przeglądarki
				KategorieTreeView.EndUpdate();


				//wrzuć ilość rekordów na pasek
				IloscRekordowLabel.Text += iLicznik.ToString();


				//odczytujemy pamięć położenia okna
				eltetorRejestr.eltetorWczytajPolozenieOkna(this);
				//i położenie separatora
				if (eltetorRejestr.eltetorCzytajInt("PamietajPolozenieOkien", 1, false) == 1) SplitContainer.SplitterDistance = eltetorRejestr.eltetorCzytajInt("PomocSeparator", 172, false);


				//odczytaj żądany artykuł
				lArguments.Clear();

				// Finds the id of the article whose kontekst column equals the caller's context.
				lArguments.Add("id");
				lArguments.Add("pomoc_dane");
				lArguments.Add("kontekst");
				lArguments.Add(sKontekst);

				//niech robi to co mu wolno, w przypadku wytranienia zwraca string.empty
				//nie musimy wtedy wyrzucać dodatkowego wyjątku
				string sIndeks = eltetorSQL.PobierzRekord("SELECT ? FROM ? WHERE ? = '?'", lArguments);
				if (sIndeks != string.Empty)
				{
					// wybierzArtykul selects the node "t_"+id; when the list is collapsed,
					// PomocForma_Load also loads this sID and seeds the history.
					_strPomoc.sID = sIndeks;

					//jak coś było to je zaznacz na liście
					wybierzArtykul("t_" + sIndeks, true);

				}
				//w przeciwnym wypadku wrzucamy informację 
				else
				{
					// sID "0" tells SzukajTextBox_TextChanged that there is no selected article to
					// keep or restore.
					_strPomoc.sID = "0";
					_strPomoc.sTresc = @"Kontekst """ + sKontekst + "\" nie został znaleziony w spisie Pomocy. Proszę o zgłoszenie problemu autorowi modułu.";
					_strPomoc.sNazwa = "Brak kontekstu";


					//i zaaplikuj zmiany
					odswiezWyglad();
				}



				//zastosuj zmiany wyglądu
				string[] saKonwersja = eltetorMetody.DostosujDokument(this, false).Split('|');
				// DostosujDokument returns six values joined by '|', copied in order to sCzcionka
				// through sKolorPodswietlenia; any other count leaves the earlier settings as they
				// were.
				if (saKonwersja.Length == 6)
				{
					//zapisz status
					_strPomoc.sCzcionka = saKonwersja[0];
					_strPomoc.sRozmiar = saKonwersja[1];
					_strPomoc.sKolorTla = saKonwersja[2];
					_strPomoc.sKolorCzcionki = saKonwersja[3];
					_strPomoc.sKolorOdsylacza = saKonwersja[4];
					_strPomoc.sKolorPodswietlenia = saKonwersja[5];
				}



				//i zaaplikuj zmiany
				odswiezWyglad();


			}
			catch (Exception ex)
			{
				// Any failure while loading is shown to the user, and the window still opens with
				// whatever was built so far.
				eltetorMetody.PokazWyjatek(ex);
			}
		}


		#endregion Konstruktory




		#region Zdarzenia generowane przez kontrolki


		#region Skorowidz
		/// <summary>
		/// Pokaż lub schowaj listę tytułów pomocy.
		/// </summary>
		private void SkorowidzButton_Click(object sender, EventArgs e)
		{
			// The button's Checked state is the list's visibility: hiding collapses panel 1, pads
			// panel 2 on the left and moves focus to the browser; showing does the reverse and
			// focuses the search box.
			if (SkorowidzButton.Checked)
			{
				SplitContainer.Panel1Collapsed = true;
				SplitContainer.Panel2.Padding = new Padding(10, 5, 10, 10);
				SkorowidzButton.Checked = false;

				//zaznaczamy po wyjściu okno pomocy
				PrzegladarkaWebBrowser.Focus();
				PrzegladarkaWebBrowser.Select();
			}
			else
			{
				aktualizujHistorie = false;

				SplitContainer.Panel1Collapsed = false;
				SplitContainer.Panel2.Padding = new Padding(3, 5, 10, 10);
				SkorowidzButton.Checked = true;

				SzukajTextBox.Focus();
				SzukajTextBox.Select();

				//WAŻNE ZAWSZE SZUKAJ PO TEXTBOXIE GDY JEST WIDOCZNY!!!
				//aby szukać tylko po widocznych nodach
				string texcik = SzukajTextBox.Text;
				// Assigning the empty string and then the old text raises TextChanged when the
				// text is non-empty, so the search runs again over the now visible tree.
				SzukajTextBox.Text = "";
				SzukajTextBox.Text = texcik;

				SzukajTextBox.SelectAll();
			}
		}

		/// <summary>
		/// Zamknij okno pomocy.
		/// </summary>
		private void PomocForma_FormClosed(object sender, FormClosedEventArgs e)
		{
			//zapisz polozenie okna
			eltetorRejestr.eltetorZapiszPolozenieOkna(this);
		}


		#endregion Skorowidz





		#region Konstruktor i helpery

		/// <summary>
		/// Helper od konstruktora.
		/// </summary>
		/// <param name="tnZrodlo">Węzeł w którym szukamy.</param>
		/// <param name="tn">Nowo tworzony węzeł.</param>
		/// <param name="sKlucz">Klucz za którym szukamy rodzica.</param>
		private void _DodajSubNode(TreeNode tnZrodlo, TreeNode tn, string sKlucz)
		{
			// Depth-first search under tnZrodlo for the node named sKlucz, adding tn to it.
			// Example: for key "k_4" and path k_1 > k_2 > k_4, the call on k_1 finds no match in
			// k_2, recurses into k_2 and adds tn to k_4. The flag only stops searching below later
			// siblings at this level after a direct child matched.
			bool bZnalezionorodzica = false;
			foreach (TreeNode tnSubZrodlo in tnZrodlo.Nodes)
			{
				if (tnSubZrodlo.Name == sKlucz)
				{
					tnSubZrodlo.Nodes.Add(tn);
					bZnalezionorodzica = true;
				}

				//sprawdzamy rekurencyjnie
				if (!bZnalezionorodzica) _DodajSubNode(tnSubZrodlo, tn, sKlucz);
			}
		}
		#endregion Konstruktor i helpery
		#region Główne elementy

		/// <summary>
		/// Wired to the form and all its controls so shortcuts work wherever the focus is.
		/// </summary>
		private void PomocForma_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			//włącza obsługę klawiszy w obiekcie przeglądarki
			ObslugaSkrotow = true;

			//takie rzeczy powinny działać generalnie
			switch (e.KeyCode)
			{
				case Keys.L:
					// Ctrl+L and Ctrl+D need Control alone, while Ctrl+F uses a mask and also
					// works with Shift or Alt held.
					if (ModifierKeys == Keys.Control)
					{
						ObslugaSkrotow = false;

						e.IsInputKey = true;
						SkorowidzButton.PerformClick();
					}
					break;
				case Keys.F:
					if ((ModifierKeys & Keys.Control) == Keys.Control)
					{
						// Browser shortcuts are turned on so Ctrl+F opens its find dialog; when
						// the browser already has focus its own handling of this key does that,
						// otherwise it is selected and the keystroke is sent to it.
						PrzegladarkaWebBrowser.WebBrowserShortcutsEnabled = true;

						//uruchomi się od razu jeżeli object nie jest fokusem apliakcji (kliknięto w knowidz)
						//w przeciwnym wypadku wystąpi wcześniejsze działanie
						if (!PrzegladarkaWebBrowser.Focused)
						{
							PrzegladarkaWebBrowser.Select();
							SendKeys.Send("^f");
						}
					}
					break;
				case Keys.D:
					if (ModifierKeys == Keys.Control)
					{
						ObslugaSkrotow = false;

						WygladButton.PerformClick();
					}
					break;
				// Escape closes the window, Shift+Escape minimizes it; Alt+Enter toggles between
				// maximized and normal.
				case Keys.Escape:
					if ((ModifierKeys & Keys.Shift) == Keys.Shift) WindowState = FormWindowState.Minimized;
					else Close();
					break;
				case Keys.Return:
					if (ModifierKeys == Keys.Alt)
						if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
						else WindowState = FormWindowState.Maximized;
					break;
				// Any other key turns browser shortcuts off again, so they stay enabled only for a
				// Ctrl+F.
				default:
					PrzegladarkaWebBrowser.WebBrowserShortcutsEnabled = false;
					break;
			}
		}

		private void PomocForma_Shown(object sender, EventArgs e)
		{
			// The browser starts hidden (set in the designer) and appears only once the form is
			// shown.
			PrzegladarkaWebBrowser.Visible = true;
		}
		private void SzukajTekstuButton_Click(object sender, EventArgs e)
		{
			PrzegladarkaWebBrowser.WebBrowserShortcutsEnabled = true;

			PrzegladarkaWebBrowser.Select();
			// SendWait returns only after the keystroke has been processed.
			SendKeys.SendWait("^f");
		}
		private void PomocForma_FormClosing(object sender, FormClosingEventArgs e)
		{
			//zapisz położenie separatora
			eltetorRejestr.eltetorZapiszInt("PomocSeparator", SplitContainer.SplitterDistance);

			// The browser is painted into a 16-bit bitmap with PrintWindow (flag 0, whole window)
			// and, on success, set as the panel background while the browser is hidden, so the
			// panel shows a still picture during closing. Exceptions are ignored so the handler
			// never stops the form from closing.
			try
			{
				//wykonany będzie screenshot webBrowsera do wklejenia w Panel 
				Bitmap screen = new Bitmap(PrzegladarkaWebBrowser.Width, PrzegladarkaWebBrowser.Height, System.Drawing.Imaging.PixelFormat.Format16bppRgb555);
				Graphics gscreen = Graphics.FromImage(screen);

				//wymuszamy masowy renderering
				IntPtr hdcDest = gscreen.GetHdc();
				bool bPrint = PrintWindow(PrzegladarkaWebBrowser.Handle, hdcDest, 0);
				// The device context is released before the Graphics object is used again, as GDI+
				// requires.
				gscreen.ReleaseHdc(hdcDest);
				gscreen.Flush();

				if (bPrint)
				{
					PrzegladarkaPanel.BackgroundImage = screen;

					//jak uda się zrobić screena wyłącz wyświetlanie browsera
					PrzegladarkaWebBrowser.Visible = false;
				}

			}
			catch (Exception)
			{
			}
		}

		private void PomocForma_Load(object sender, EventArgs e)
		{
			try
			{
				// Only with the list collapsed is the article loaded here; with the list shown,
				// the tree selection raises AfterSelect, which loads it and records history.
				if (SplitContainer.Panel1Collapsed)
				{

					aktualizujStrukture(_strPomoc.sID);
					odswiezWyglad();

					// Moves the index from -1 to 0 together with the first history entry.
					HistoriaIndeks++;
					Historia.Add("t_" + _strPomoc.sID);
				}
			}
			catch (Exception ex)
			{
				eltetorMetody.PokazWyjatek(ex);
			}
		}

		private void PrzegladarkaWebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			try
			{
				//odsyłacze do innych stron wewnątrz pomocy
				Regex rSyvalor = new Regex(@"eltetor_pomoc://");
				// Links containing the marker are help-internal; splitting on it gives the text
				// before and after it, and index 1 (the part after the first marker) is looked up
				// as a kontekst value.
				if (rSyvalor.IsMatch(e.Url.AbsolutePath))
				{
					List<String> lArguments = new List<string>();

					lArguments.Add("id");
					lArguments.Add("pomoc_dane");
					lArguments.Add("kontekst");
					lArguments.Add(rSyvalor.Split(e.Url.AbsolutePath)[1]);

					//niech robi to co mu wolno, w przypadku wytranienia zwraca string.empty
					//nie musimy wtedy wyrzucać dodatkowego wyjątku
					string sIndeks = eltetorSQL.PobierzRekord("SELECT ? FROM ? WHERE ? = '?'", lArguments);
					if (sIndeks != string.Empty)
					{
						// With the list collapsed there is no tree selection to raise AfterSelect,
						// so the article is loaded and the history updated here.
						if (SplitContainer.Panel1Collapsed)
						{
							//wyszukaj
							aktualizujStrukture(sIndeks);
							odswiezWyglad();

							HistoriaIndeks++;
							// Inserting at the new index and dropping everything after it discards
							// forward entries. Example: Historia [A,B,C] at index 0 after two
							// Backs; opening D gives index 1, [A,D,B,C], then [A,D].
							Historia.Insert(HistoriaIndeks, "t_" + sIndeks);

							//usuwamy dalszą część historii
							if (HistoriaIndeks != Historia.Count - 1) do { Historia.RemoveAt(Historia.Count - 1); } while ((Historia.Count - 1) != HistoriaIndeks);

							//po zmianie okna od razu sprawdź aktywność HISTORII
							if (HistoriaIndeks > 0) WsteczButton.Enabled = true;
							else WsteczButton.Enabled = false;

							if (HistoriaIndeks < Historia.Count - 1) DalejButton.Enabled = true;
							else DalejButton.Enabled = false;
						}
						else wybierzArtykul("t_" + sIndeks, true);

					}
					// Navigation is cancelled for every internal link, found or not, so the
					// browser never tries to open that address itself.
					e.Cancel = true;
				}
			}
			catch (Exception ex)
			{
				eltetorMetody.PokazWyjatek(ex);
			}
		}
		#endregion Główne elementy



		#region Obsługa menu


		/// <summary>
		/// Otwórz okno do zmian czcionek.
		/// </summary>
		private void WygladButton_Click(object sender, EventArgs e)
		{
			// Same six-part parsing as in the constructor, but with true passed to
			// DostosujDokument; the document is refreshed only when six values came back.
			string[] saKonwersja = eltetorMetody.DostosujDokument(this, true).Split('|');
			if (saKonwersja.Length == 6)
			{
				//zapisz status
				_strPomoc.sCzcionka = saKonwersja[0];
				_strPomoc.sRozmiar = saKonwersja[1];
				_strPomoc.sKolorTla = saKonwersja[2];
				_strPomoc.sKolorCzcionki = saKonwersja[3];
				_strPomoc.sKolorOdsylacza = saKonwersja[4];
				_strPomoc.sKolorPodswietlenia = saKonwersja[5];

				//i zaaplikuj zmiany
				odswiezWyglad();
			}
		}

		#endregion Obsługa menu


		#endregion Zdarzenia generowane przez kontrolki




		#region Metody


		/// <summary>
		/// Odświeża dane dokumentu.
		/// </summary>
		private void odswiezWyglad()
		{
			PrzegladarkaWebBrowser.DocumentText = _strPomoc.sHTML;
		}

		/// <summary>
		/// Zaznacza wybrany artykuł na liście.
		/// </summary>
		/// <param name="id">ID artykułu.</param>
		/// <param name="aktualizujHistorie">Czy aktualizować historię zmian (return tylko).</param>
		private void wybierzArtykul(String id, bool aktualizujHistorie)
		{
			try
			{
				// Copies the parameter into the field of the same name, which
				// KategorieTreeView_AfterSelect reads when the selection changes.
				if (aktualizujHistorie) this.aktualizujHistorie = true;
				else this.aktualizujHistorie = false;


				foreach (TreeNode tn in KategorieTreeView.Nodes)
				{
					// A matching root is selected directly; otherwise its whole subtree is
					// searched.
					if (tn.Name != id) zaznaczArtykul(id, tn.Nodes);
					else KategorieTreeView.SelectedNode = tn;
				}
			}
			catch (Exception ex)
			{
				eltetorMetody.PokazWyjatek(ex);
			}
		}


		/// <summary>
		/// Helper z znajdujący artykuł i zaznaczający go na liście.
		/// </summary>
		/// <param name="id">ID artykułu.</param>
		/// <param name="tnc">Węzły, w których szukamy.</param>
		private void zaznaczArtykul(String id, TreeNodeCollection tnc)
		{
			try
			{
				foreach (TreeNode tn in tnc)
				{
					// Every node is visited even after a match, so the last node with that name
					// ends up selected.
					if (tn.Name == id) KategorieTreeView.SelectedNode = tn;

					zaznaczArtykul(id, tn.Nodes);
				}
			}
			catch (Exception ex)
			{
				eltetorMetody.PokazWyjatek(ex);
			}
		}


		/// <summary>
		/// Wyswietla w pasku informacji zawartość wybranego rekordu.
		/// </summary>
		/// <param name="id">ID rekordu.</param>
		private void  aktualizujStrukture(String id)
		{
			try
			{
				List<string> lAtrybuty = new List<string>();
				List<SortedList<string, string>> lWynik = new List<SortedList<string, string>>();

				lAtrybuty.Add("nazwa, tresc");
				lAtrybuty.Add("pomoc_dane");
				lAtrybuty.Add("id");
				lAtrybuty.Add(id);

				//pobieramy jeden artykuł
				lWynik = eltetorOperacje.eltetorPobierzWszystko("SELECT ? FROM ? WHERE ? = '?'", lAtrybuty);

				// If no row has this id, indexing row 0 throws and the exception is reported,
				// leaving _strPomoc and the title unchanged.
				_strPomoc.sNazwa = lWynik[0]["nazwa"];
				// Content passes through ParsujZmienne with "pomoc_pliki" before being stored.
				_strPomoc.sTresc = eltetorMetody.ParsujZmienne(lWynik[0]["tresc"], "pomoc_pliki", false);
				_strPomoc.sID = id;


				//zmieniamy tytuł na odpowienie znaczenie
				this.Text = "Pomoc [" + _strPomoc.sNazwa + "]";
			}
			catch (Exception ex)
			{
				eltetorMetody.PokazWyjatek(ex);
			}
		}


		/// <summary>
		/// Reaguje na wybór elementu w TREE.
		/// </summary>
		private void KategorieTreeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			try
			{
				TreeView tv = (TreeView)sender;
				// Only article nodes ("t_" prefix) load content; the id is the name minus its
				// two-character prefix, e.g. "t_15" gives "15". Selecting a category moves the
				// selection to its first child, which raises this handler again.
				if (tv.SelectedNode.Name[0] == 't')
				{
					//ustaw ikonkę poprawną
					KategorieTreeView.SelectedNode.SelectedImageIndex = 2;



					aktualizujStrukture(tv.SelectedNode.Name.Substring(2, tv.SelectedNode.Name.Length - 2));
					if (aktualizujHistorie)
					{
						HistoriaIndeks++;
						// Same trimming as in PrzegladarkaWebBrowser_Navigating: a new entry after
						// going back discards the forward entries.
						Historia.Insert(HistoriaIndeks, tv.SelectedNode.Name);

						//usuwamy dalszą część historii
						if (HistoriaIndeks != Historia.Count - 1) do { Historia.RemoveAt(Historia.Count - 1); } while ((Historia.Count - 1) != HistoriaIndeks);
					}

					//po zmianie okna od razu sprawdź aktywność HISTORII
					if (HistoriaIndeks > 0) WsteczButton.Enabled = true;
					else WsteczButton.Enabled = false;

					if (HistoriaIndeks < Historia.Count - 1) DalejButton.Enabled = true;
					else DalejButton.Enabled = false;


					aktualizujHistorie = true;



					//i zaaplikuj zmiany
					odswiezWyglad();
				}
				else KategorieTreeView.SelectedNode = KategorieTreeView.SelectedNode.FirstNode;
			}
			catch (Exception ex)
			{
				eltetorMetody.PokazWyjatek(ex);
			}
		}
		
		/// <summary>
		/// Rekurencyjnie szuka i podświetla pasujące nody.
		/// </summary>
		private void _SzukajRekurencyjnie(TreeNode tn)
		{
			// IndexOf of an empty string returns 0 for every node, so an empty box would highlight
			// every article; this fixed literal is searched instead.
			string szukaj = "!@#$%^&*()";
			if (SzukajTextBox.Text != "") szukaj = SzukajTextBox.Text;

			//przechodzi etapami
			foreach (TreeNode tnZrodlo in tn.Nodes)
			{
				//niepasujące nody nie są podświetlane
				if (tnZrodlo.Text.IndexOf(szukaj, StringComparison.CurrentCultureIgnoreCase) == -1)
					tnZrodlo.BackColor = Color.Empty;
				else //zaznaczamy tylko tematyczne nody
				{
					if (tnZrodlo.Name[0] == 't')
					{
						tnZrodlo.BackColor = SystemColors.ActiveCaption;
						_lNody.Add(tnZrodlo);
					}

				}
				// Every visited node is collapsed; _RozwinNody later expands only the paths to
				// collected matches.
				tnZrodlo.Collapse();


				//idziemy głębiej
				_SzukajRekurencyjnie(tnZrodlo);
			}
		}

		/// <summary>
		/// Rozwija nody zaznaczone podczas wyszukiwania.
		/// </summary>
		private void _RozwinNodyRekurencyjnie(TreeNode tn)
		{
			//wrzucamy ścieżkę w rozwinięcie do master noda
			tn.Expand();
			// FullPath uses the tree's path separator, a backslash by default, so a single part
			// means a root node. Example: "A\B\C" gives 3 parts, recursion goes to "A\B" and then
			// "A", where it stops.
			string[] saSciezka = tn.FullPath.Split('\\');

			//dopóki nie jesteśmy głęboko w folderze
			if (saSciezka.Length > 1) _RozwinNodyRekurencyjnie(tn.Parent);
		}
		private void _RozwinNody()
		{
			//rozwijamy wszystkie zaznaczone 
			foreach (TreeNode tn in _lNody) _RozwinNodyRekurencyjnie(tn);
		}


		private void SzukajTextBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// History is off and the tree disabled while the search changes the tree, so
				// restoring the selection at the end adds no history entry.
				aktualizujHistorie = false;
				KategorieTreeView.Enabled = false;


				// An empty placeholder node is used when no article is shown (sID "0").
				TreeNode tnZaznaczony = new TreeNode();
				if (_strPomoc.sID != "0") tnZaznaczony = KategorieTreeView.SelectedNode;


				KategorieTreeView.CollapseAll();

				//master od szukania zaznaczonych nodów
				_lNody.Clear();
				// Seeding the list with the selected node keeps its path expanded after the
				// search.
				if (_strPomoc.sID != "0") _lNody.Add(KategorieTreeView.SelectedNode);


				TreeNodeCollection tnc = KategorieTreeView.Nodes;

				foreach (TreeNode tn in tnc) _SzukajRekurencyjnie(tn);

				_RozwinNody();


				if (_strPomoc.sID != "0")
				{
					KategorieTreeView.SelectedNode = tnZaznaczony;
					// The selected-article icon is set again on the restored selection.
					KategorieTreeView.SelectedNode.SelectedImageIndex = 2;
				}


				KategorieTreeView.Enabled = true;
				aktualizujHistorie = true;
			}
			catch (Exception ex)
			{
				eltetorMetody.PokazWyjatek(ex);
			}
		}

		/// <summary>
		/// Wired to both the search box and the tree; it swallows the key press that follows a
		/// Ctrl+L or Ctrl+D.
		/// </summary>
		private void SzukajTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			//wyłącza wszystkie skróty gdy edycja języka jest w aktywna
			if (!ObslugaSkrotow) e.Handled = true;
		}
		
		/// <summary>
		/// Otwiera stronę www w przeglądarce.
		/// </summary>
		private void PrzegladarkaWebBrowser_NewWindow(object sender, CancelEventArgs e)
		{
			try
			{
				WebBrowser wb = (WebBrowser)sender;

				//otwieramy linki http://, https://, mailto: itp
				Regex rUri = new Regex(@"(([a-zA-Z][0-9a-zA-Z+\-\.]*:)?/{0,2}[0-9a-zA-Z;/?:@&=+$\.\-_!~*'()%]+)?(#[0-9a-zA-Z;/?:@&=+$\.\-_!~*'()%]+)?");
				// The link target is read from the browser's StatusText and handed to
				// Process.Start, which opens it with the shell; the new browser window is then
				// cancelled.
				if (rUri.IsMatch(wb.StatusText)) System.Diagnostics.Process.Start(wb.StatusText);

				//blokujemy ew. kolejne okno działania
				e.Cancel = true;
			}
			catch (Exception ex)
			{
				eltetorMetody.PokazWyjatek(ex);
			}
		}


		private void NawigacjaButton_Click(object sender, EventArgs e)
		{
			//histora kliknięć
			ToolStripButton tsb = (ToolStripButton)sender;
			// Back lowers the index and forward raises it; the buttons are enabled only while the
			// new index stays within Historia.
			if (tsb.Name == "WsteczButton") HistoriaIndeks--;
			else HistoriaIndeks++;

			//w zależności czy split jest otwarty bądź nie
			if (SplitContainer.Panel1Collapsed)
			{
				// Substring(2) drops the "t_" prefix; with the list shown, wybierzArtykul is
				// called with false so the resulting AfterSelect does not add a new entry.
				aktualizujStrukture(Historia[HistoriaIndeks].Substring(2));
				odswiezWyglad();
			}
			else wybierzArtykul(Historia[HistoriaIndeks], false);



			//ustaw przyciski stanu
			if (HistoriaIndeks > 0) WsteczButton.Enabled = true;
			else WsteczButton.Enabled = false;

			if (HistoriaIndeks < Historia.Count - 1) DalejButton.Enabled = true;
			else DalejButton.Enabled = false;
		}
		#endregion Metody
	}
}
