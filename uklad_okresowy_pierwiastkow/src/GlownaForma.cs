/*
 * Shows the periodic table as a grid of buttons, one per element, placed from positions and
 * colours that eltetorOperacje queries return in the constructor, which also loads layout
 * settings, search categories and the saved search history. GlownaForma_Paint draws grid borders,
 * group and period headers and the legend into an off-screen bitmap behind those buttons, using
 * the same layout fields and lPierwiastki rows, so both must agree on the cell formula. Clicking a
 * button opens a FiszkaForma card, at most ten at once, tracked by window handle. A search
 * recolours matching buttons and keeps their old colours in _lKopiaWyszukiwania so a later search
 * or clear can restore them; on closing, open cards are closed and search state is saved.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System;

namespace fenleRex
{
	public partial class GlownaForma : System.Windows.Forms.Form, eltetorInterface
	{
		/// <summary>
		/// Layout values in pixels, filled from the uop_ustawienia settings in the constructor; a
		/// setting that is absent leaves its value at 0.
		/// </summary>
		private int _iPoczatekUkladuX;
		private int _iPoczatekUkladuY;
		private int _iSzerokoscElementu;
		private int _iWysokoscElementu;
		private int _iRozmiarBloku;
		private Color _clKolorZaznaczenia;
		private Color _clKolorBloku;
		private Color _clKolorWyszukiwania;
		/// <summary>
		/// Kept as text and handed unchanged to every FiszkaForma that is opened.
		/// </summary>
		private string _sKolorPrzedrostka;
		private string _sKolorPrzyrostka;
		private string _sKolorBrakuDanych;

		/// <summary>
		/// Colour for each conductor type name from uop_kolory, looked up by name to fill the
		/// legend squares.
		/// </summary>
		private List<strKolory> _lKolor = new List<strKolory>();
		/// <summary>
		/// One entry per highlighted button: its atomic number as text and the back colour it had
		/// before the search, used to undo the highlight.
		/// </summary>
		private List<strKopieWyszukiwania> _lKopiaWyszukiwania = new List<strKopieWyszukiwania>();
		/// <summary>
		/// Window handles of open cards; their count caps new cards at 10, and each handle is
		/// removed when its card closes.
		/// </summary>
		private List<IntPtr> _lOkna = new List<IntPtr>();
		/// <summary>
		/// Header descriptions parsed by GlownaForma_Paint: "g,column,row,level,span,text" for
		/// group bands above the grid and "o,row,text" for period labels left of it.
		/// </summary>
		private List<string> _lBlok = new List<string>();
		/// <summary>
		/// Free labels as "x,y,text"; the text is field 2 of a comma split, so it must not contain
		/// a comma.
		/// </summary>
		private List<string> _lEtykieta = new List<string>();
		/// <summary>
		/// Legend entries as "x,y,image index,colour"; the index selects an image from
		/// PrzewodnikiImageList.
		/// </summary>
		private List<string> _lIkona = new List<string>();
		/// <summary>
		/// Reassigned for every element added, so after the constructor it refers only to the last
		/// button.
		/// </summary>
		private Button _btnPrzycisk = new Button();
		private Label _lbEtykieta = new Label();
		/// <summary>
		/// Element rows with x, y, liczba_atomowa, nazwa_polska, symbol and wartosc, kept after the
		/// buttons are built so GlownaForma_Paint can draw a border around each cell.
		/// </summary>
		private List<SortedList<string, string>> lPierwiastki = new List<SortedList<string, string>>();
		/// <summary>
		/// Default status text, shown at start and again after a search is cleared.
		/// </summary>
		private string _sOpis = "Wybierz pierwiastek z układu, aby uzyskać informacje na jego temat";
		private System.Windows.Forms.ToolStrip MenuToolStrip;
		private System.Windows.Forms.ToolStripButton PomocButton;
		private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
		private System.Windows.Forms.SaveFileDialog ZapiszSaveDialog;
		private System.Windows.Forms.ToolStripStatusLabel SymbolLabel;
		private System.Windows.Forms.StatusStrip StatusStrip;
		private System.Windows.Forms.ToolTip ToolTip;
		private ToolStripStatusLabel NazwaLabel;
		private ToolStripStatusLabel LiczbaAtomowaLabel;
		private ToolStripStatusLabel InformacjaLabel;
		private System.Windows.Forms.ImageList PierwiastkiImageList;
		private System.Windows.Forms.ImageList PrzewodnikiImageList;
		private System.Windows.Forms.ToolStripLabel SzukajLabel;
		private System.Windows.Forms.ToolStripSplitButton SzukajButton;
		private System.Windows.Forms.ToolStripButton WyczyscButton;
		private System.Windows.Forms.ToolStripComboBox SzukajComboBox;
		private System.Windows.Forms.ToolStripLabel ZakresLabel;
		private System.Windows.Forms.ToolStripComboBox ZakresComboBox;

		private System.Windows.Forms.ToolStripMenuItem CaleWyrazyMenuItem;

		/// <summary>
		/// Fills the status bar from the button's tooltip, which _DodajPierwiastek builds as three
		/// lines: symbol, Polish name, atomic number; changing that text's line order or count
		/// breaks indices 0 to 2 here.
		/// </summary>
		private void _PierwiastekMouseEnter(object sender, System.EventArgs e)
		{
			Button oPierwiastek = (Button)sender;
			string[] sInformacje = ToolTip.GetToolTip(oPierwiastek).Split('\n');
			LiczbaAtomowaLabel.Text = sInformacje[2];
			SymbolLabel.Text = sInformacje[0];
			NazwaLabel.Text = sInformacje[1];
			InformacjaLabel.Visible = false;
			NazwaLabel.Visible = true;
			SymbolLabel.Visible = true;
			LiczbaAtomowaLabel.Visible = true;
		}

		/// <summary>
		/// Hides the element labels and shows the general information label again.
		/// </summary>
		private void _PierwiastekMouseLeave(object sender, System.EventArgs e)
		{
			NazwaLabel.Visible = false;
			SymbolLabel.Visible = false;
			LiczbaAtomowaLabel.Visible = false;
			InformacjaLabel.Visible = true;
		}

		/// <summary>
		/// Removing the handle frees a slot for _PierwiastekClick and lets the loop in
		/// GlownaForma_FormClosing advance, since that loop always takes the first handle.
		/// </summary>
		private void frmFiszka_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			Form frmFiszka = (Form)sender;
			_lOkna.Remove(frmFiszka.Handle);
		}

		/// <summary>
		/// Opens a card for the clicked element, whose button Name holds its atomic number as text,
		/// converted to a byte for the card. The card gets this form's background image and is
		/// tracked by handle until it closes; with 10 cards open a message is shown instead.
		/// </summary>
		private void _PierwiastekClick(object sender, System.EventArgs e)
		{
			if (_lOkna.Count < 10) {
				Button oPierwiastek = (Button)sender;
				FiszkaForma frmFiszka = (FiszkaForma)Activator.CreateInstance(typeof(FiszkaForma), new object[] {
					System.Convert.ToByte(oPierwiastek.Name),
					this._sKolorPrzedrostka,
					this._sKolorPrzyrostka,
					this._sKolorBrakuDanych
				});
				_lOkna.Add(frmFiszka.Handle);
				frmFiszka.BackgroundImage = this.BackgroundImage;
				frmFiszka.FormClosed += frmFiszka_FormClosed;
				frmFiszka.Show();
			} else {
				System.Windows.Forms.MessageBox.Show("Limit otwartych okien (10) został wyczerpany. Zamknij otwarte okna, aby otworzyć nowe", "Nie można otworzyć nowego okna", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Shared keyboard handler for both search boxes and every element button.
		/// </summary>
		private void _PierwiastekKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try {
			// Enter adds the search text to the history list once, since IndexOf skips texts
			// already present, and then runs the search; an empty text does nothing.
			if (e.KeyCode == Keys.Return) {
				if (SzukajComboBox.Text != string.Empty) {
					if (SzukajComboBox.Items.IndexOf(SzukajComboBox.Text) < 0) {
						SzukajComboBox.Items.Add(SzukajComboBox.Text);
					}

					SzukajButton_ButtonClick(null, null);
				}
			} else if (e.KeyCode == Keys.W && Control.ModifierKeys == Keys.Control) {
                    // Ctrl+W matches only when Control is the sole modifier, because ModifierKeys
                    // is compared for equality.
                    WyczyscButton.PerformClick();
			} else if (e.KeyCode == Keys.F1) {
					PomocButton.PerformClick();
			} else if (e.KeyCode == Keys.Escape) {
				// Escape closes the form, or minimizes it instead when Shift is held.
				if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift) {
					this.WindowState = FormWindowState.Minimized;
				} else {
					this.Close();
				}
			}

  } catch (Exception ex) {
			eltetorOperacje.eltetorPokazWyjatek(ex);
		}
		}

		/// <summary>
		/// Creates the button for one element and adds it to the form. Grid coordinates iX and iY
		/// start at 1, and each cell advances by its size plus 1 pixel, leaving a 1-pixel gap that
		/// GlownaForma_Paint fills with the white border.
		/// </summary>
		private void _DodajPierwiastek(int iX, int iY, int iLiczbaAtomowa, string sNazwaPolska, string sSymbol, Color clKolor)
		{
			try {
				this._btnPrzycisk = new MojButton();
				_btnPrzycisk.Tag = iLiczbaAtomowa;
				// Image list keys run from 1.bmp to 118.bmp at indices 0 to 117, so atomic number
				// 1 uses index 0.
				_btnPrzycisk.Image = PierwiastkiImageList.Images[iLiczbaAtomowa - 1];
				// The Name serves as the element's key: the click handler converts it to a byte,
				// and search and clearing match buttons by it.
				_btnPrzycisk.Name = iLiczbaAtomowa.ToString();
				_btnPrzycisk.FlatStyle = FlatStyle.Flat;
				_btnPrzycisk.FlatAppearance.BorderSize = 0;
				_btnPrzycisk.FlatAppearance.MouseOverBackColor = this._clKolorZaznaczenia;
				_btnPrzycisk.Size = new System.Drawing.Size(this._iSzerokoscElementu, this._iWysokoscElementu);
				// Left edge is start + iX·(width + 1) − width; with start 20 and width 30, iX = 1
				// gives 21 and iX = 2 gives 52, so neighbours sit 31 pixels apart.
				_btnPrzycisk.Location = new System.Drawing.Point(_iPoczatekUkladuX + (iX + (iX * _iSzerokoscElementu)) - _iSzerokoscElementu, _iPoczatekUkladuY + (iY + (iY * _iWysokoscElementu)) - _iWysokoscElementu);
				_btnPrzycisk.Font = new System.Drawing.Font("Tahoma", 7);
				_btnPrzycisk.ForeColor = System.Drawing.Color.White;
				_btnPrzycisk.Margin = new System.Windows.Forms.Padding(0);
				_btnPrzycisk.TextAlign = ContentAlignment.BottomLeft;
				_btnPrzycisk.BackColor = clKolor;
				_btnPrzycisk.TabStop = false;
				_btnPrzycisk.Cursor = System.Windows.Forms.Cursors.Hand;
				_btnPrzycisk.MouseEnter += _PierwiastekMouseEnter;
				_btnPrzycisk.MouseLeave += _PierwiastekMouseLeave;
				_btnPrzycisk.KeyDown += _PierwiastekKeyDown;
				_btnPrzycisk.Click += _PierwiastekClick;
				this.Controls.Add(_btnPrzycisk);

				// The three lines of this text are split apart again in _PierwiastekMouseEnter.
				this.ToolTip.SetToolTip(_btnPrzycisk, "Symbol: " + sSymbol + "\nNazwa polska: " + sNazwaPolska + "\nLiczba atomowa: " + iLiczbaAtomowa.ToString());
} catch (Exception e) {
			eltetorOperacje.eltetorPokazWyjatek(e);
		}
		}

		/// <summary>
		/// Loads everything in a fixed order: settings, colours, elements, categories, then the
		/// header and legend tables that need those colours, and last the saved search state. Any
		/// exception skips the remaining steps and is reported through eltetorPokazWyjatek.
		/// </summary>
		public GlownaForma()
		{
			try {
			InitializeComponent();
			this.MenuToolStrip.Renderer = new MojRenderer();
			this.InformacjaLabel.Text = _sOpis;
			List<string> oKolumny = new List<string>();
			List<string> oKategorie = new List<string>();
			List<SortedList<string, string>> oRekord = new List<SortedList<string, string>>();

			oKolumny.Clear();
			// Each list entry lines up, in order, with one ? marker of the query text.
			oKolumny.Add("nazwa, wartosc");
			oKolumny.Add("uop_ustawienia");
			oRekord = eltetorOperacje.eltetorPobierzWszystko("SELECT ? FROM ?", oKolumny);
			foreach (SortedList<string, string> lRekord in oRekord) {
				// Unknown setting names are skipped; numeric settings go through Convert.ToInt16,
				// so a non-numeric value throws and ends the constructor early.
				switch (lRekord["nazwa"]) {
					case "szerokosc_tablicy":
						this.Width = Convert.ToInt16(lRekord["wartosc"]);
						break;

					case "wysokosc_tablicy":
						this.Height = Convert.ToInt16(lRekord["wartosc"]);
						break;

					case "poczatek_x":
						this._iPoczatekUkladuX = Convert.ToInt16(lRekord["wartosc"]);
						break;

					case "poczatek_y":
						this._iPoczatekUkladuY = Convert.ToInt16(lRekord["wartosc"]);
						break;

					case "szerokosc_pozycji":
						this._iSzerokoscElementu = Convert.ToInt16(lRekord["wartosc"]);
						break;

					case "wysokosc_pozycji":
						this._iWysokoscElementu = Convert.ToInt16(lRekord["wartosc"]);
						break;

					case "kolor_zaznaczenia":
						this._clKolorZaznaczenia = ColorTranslator.FromHtml(lRekord["wartosc"]);
						break;

					case "kolor_bloki":
						this._clKolorBloku = ColorTranslator.FromHtml(lRekord["wartosc"]);
						break;

					case "kolor_wyszukiwania":
						this._clKolorWyszukiwania = ColorTranslator.FromHtml(lRekord["wartosc"]);
						break;

					case "rozmiar_bloku":
						this._iRozmiarBloku = Convert.ToInt16(lRekord["wartosc"]);
						break;

					case "kolor_przedrostka":
						this._sKolorPrzedrostka = lRekord["wartosc"];
						break;

					case "kolor_przyrostka":
						this._sKolorPrzyrostka = lRekord["wartosc"];
						break;

					case "kolor_braku_danych":
						this._sKolorBrakuDanych = lRekord["wartosc"];
						break;
				}
			}

			oRekord.Clear();
			oKolumny.Clear();
			oKolumny.Add("nazwa, wartosc");
			oKolumny.Add("uop_kolory");
			oRekord = eltetorOperacje.eltetorPobierzWszystko("SELECT ? FROM ?", oKolumny);
			foreach (SortedList<string, string> lRekord in oRekord) {
				_lKolor.Add(new strKolory(lRekord["nazwa"], ColorTranslator.FromHtml(lRekord["wartosc"])));
			}

			oKolumny.Clear();
			// Joins each element's conductor type to uop_kolory by name, so wartosc holds the HTML
			// colour given to that element's button.
			oKolumny.Add("uop_dane.x, uop_dane.y, uop_dane.liczba_atomowa, uop_dane.nazwa_polska, uop_dane.symbol, wartosc");
			oKolumny.Add("uop_dane");
			oKolumny.Add("uop_kolory");
			oKolumny.Add("uop_dane.typ_przewodnika=nazwa");
			lPierwiastki = eltetorOperacje.eltetorPobierzWszystko("SELECT ? FROM ? LEFT JOIN ? ON ?", oKolumny);
			foreach (SortedList<string, string> lRekord in lPierwiastki) {
				this._DodajPierwiastek(Convert.ToInt16(lRekord["x"]), Convert.ToInt16(lRekord["y"]), Convert.ToInt16(lRekord["liczba_atomowa"]), lRekord["nazwa_polska"], lRekord["symbol"], ColorTranslator.FromHtml(lRekord["wartosc"]));
			}

			oKolumny.Clear();
			oKolumny.Add("pelna_nazwa");
			oKolumny.Add("uop_kolumny");
			oKolumny.Add("kolejnosc");
			// Display names of searchable columns in kolejnosc order; SzukajButton_ButtonClick
			// maps the chosen name back to nazwa_kolumny.
			oKategorie = eltetorOperacje.eltetorPobierzKolumne("SELECT ? FROM ? ORDER BY ? ASC", oKolumny);
			foreach (string sKategoria in oKategorie)
				this.ZakresComboBox.Items.Add(sKategoria);

			// Group headers: column 1 sits on row 1, column 2 on row 2, columns 3 to 12 on row 4,
			// columns 13 to 17 on row 2 and column 18 on row 1; level 1 is the band just above
			// that row, level 2 the band above it, and VIII B spans 3 columns.
			this._lBlok.Add("g,1,1,1,1,1");
			this._lBlok.Add("g,2,2,1,1,2");
			this._lBlok.Add("g,3,4,1,1,3");
			this._lBlok.Add("g,4,4,1,1,4");
			this._lBlok.Add("g,5,4,1,1,5");
			this._lBlok.Add("g,6,4,1,1,6");
			this._lBlok.Add("g,7,4,1,1,7");
			this._lBlok.Add("g,8,4,1,1,8");
			this._lBlok.Add("g,9,4,1,1,9");
			this._lBlok.Add("g,10,4,1,1,10");
			this._lBlok.Add("g,11,4,1,1,11");
			this._lBlok.Add("g,12,4,1,1,12");
			this._lBlok.Add("g,13,2,1,1,13");
			this._lBlok.Add("g,14,2,1,1,14");
			this._lBlok.Add("g,15,2,1,1,15");
			this._lBlok.Add("g,16,2,1,1,16");
			this._lBlok.Add("g,17,2,1,1,17");
			this._lBlok.Add("g,18,1,1,1,18");
			this._lBlok.Add("g,1,1,2,1,I A");
			this._lBlok.Add("g,2,2,2,1,II A");
			this._lBlok.Add("g,3,4,2,1,III B");
			this._lBlok.Add("g,4,4,2,1,IV B");
			this._lBlok.Add("g,5,4,2,1,V B");
			this._lBlok.Add("g,6,4,2,1,VI B");
			this._lBlok.Add("g,7,4,2,1,VII B");
			this._lBlok.Add("g,8,4,2,3,VIII B");
			this._lBlok.Add("g,11,4,2,1,I B");
			this._lBlok.Add("g,12,4,2,1,II B");
			this._lBlok.Add("g,13,2,2,1,III A");
			this._lBlok.Add("g,14,2,2,1,IV A");
			this._lBlok.Add("g,15,2,2,1,V A");
			this._lBlok.Add("g,16,2,2,1,VI A");
			this._lBlok.Add("g,17,2,2,1,VII A");
			this._lBlok.Add("g,18,1,2,1,VIII A");
			// Period numbers 1 to 7, drawn left of rows 1 to 7.
			this._lBlok.Add("o,1,1");
			this._lBlok.Add("o,2,2");
			this._lBlok.Add("o,3,3");
			this._lBlok.Add("o,4,4");
			this._lBlok.Add("o,5,5");
			this._lBlok.Add("o,6,6");
			this._lBlok.Add("o,7,7");
			this._lEtykieta.Add("50,325,Lantanowce");
			this._lEtykieta.Add("50,355,Aktynowce");
			this._lEtykieta.Add("135,60,Metale");
			this._lEtykieta.Add("135,80,Niemetale");
			this._lEtykieta.Add("135,100,Niemetale: Gazy szlachetne");
			this._lEtykieta.Add("290,60,Półprzewodniki");
			this._lEtykieta.Add("290,80,Nieotrzymane");
			this._lEtykieta.Add("290,100,Wyszukane");
			// Legend square colours are found by conductor type name in _lKolor; the last entry
			// uses the search highlight colour instead.
			this._lIkona.Add("115,60,0," + ColorTranslator.ToHtml(this._lKolor.Find(lKolor => { return lKolor.sNazwa == "Metal"; }).clKolor));
			this._lIkona.Add("115,80,1," + ColorTranslator.ToHtml(this._lKolor.Find(lKolor => { return lKolor.sNazwa == "Niemetal"; }).clKolor));
			this._lIkona.Add("115,100,1," + ColorTranslator.ToHtml(this._lKolor.Find(lKolor => { return lKolor.sNazwa == "Gaz szlachetny"; }).clKolor));
			this._lIkona.Add("270,60,3," + ColorTranslator.ToHtml(this._lKolor.Find(lKolor => { return lKolor.sNazwa == "Półprzewodnik"; }).clKolor));
			this._lIkona.Add("270,80,2," + ColorTranslator.ToHtml(this._lKolor.Find(lKolor => { return lKolor.sNazwa == "Nieotrzymany"; }).clKolor));
			this._lIkona.Add("270,100,2," + ColorTranslator.ToHtml(this._clKolorWyszukiwania));

			// History entries as written by GlownaForma_FormClosing.
			foreach (string sSzukaneWyrazy in eltetorOperacje.eltetorWczytajWartosciKlucza("SzukaneWyrazy"))
				this.SzukajComboBox.Items.Add(sSzukaneWyrazy);

			this.SzukajComboBox.Text = eltetorOperacje.eltetorCzytajString("OstatnioSzukany", "", false);
			string sOstatniaKategoria = eltetorOperacje.eltetorCzytajString("OstatnioPrzeszukiwanaKategoria", "", false);
			if (sOstatniaKategoria != string.Empty) {
				this.ZakresComboBox.Text = sOstatniaKategoria;
			} else {
				// With no saved category the first one is selected, which requires that at least
				// one category was loaded.
				ZakresComboBox.SelectedIndex = 0;
			}

			// Whole-string matching is on unless a 0 was saved, since the default read is 1.
			if (eltetorOperacje.eltetorCzytajInt("SzukanieCalychCiagow", 1, false) == 0) {
				this.CaleWyrazyMenuItem.Checked = false;
			} else {
				this.CaleWyrazyMenuItem.Checked = true;
			}
} catch (Exception e) {
			eltetorOperacje.eltetorPokazWyjatek(e);
		}
		}

		/// <summary>
		/// Draws labels, legend, cell borders and header bands into a bitmap the size of the form,
		/// then copies it onto the form with a single DrawImage; the element buttons are child
		/// controls and appear on top of it.
		/// </summary>
		private void GlownaForma_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			int iWiersz = 0;
			int iPozycja = 0;
			int iPoziom = 0;
			int iIloscKolumn = 0;
			int iX = 0;
			int iY = 0;
			string sTekst = "";

			try {
				// The paint Graphics belongs to the framework and is not disposed here.
				Graphics gObrazek = e.Graphics;
				using (Pen pWiersze = new Pen(Color.White, 1)) {
					{
						using (Image imgObrazek = new Bitmap(this.Width, this.Height)) {
							using (Graphics oRysownik = Graphics.FromImage(imgObrazek)) {
								string[] sParametry;

								foreach (string sEtykieta in this._lEtykieta) {
									sParametry = sEtykieta.Split(',');
									using (Font fEtykieta = new Font("Tahoma", 7)) {
										oRysownik.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
										oRysownik.DrawString(sParametry[2], fEtykieta, Brushes.Black, Convert.ToInt16(sParametry[0]), Convert.ToInt16(sParametry[1]));
									}
								}

								foreach (string sIkona in this._lIkona) {
									sParametry = sIkona.Split(',');
									iX = Convert.ToInt16(sParametry[0]);
									iY = Convert.ToInt16(sParametry[1]);

									using (SolidBrush bPodklad = new SolidBrush(ColorTranslator.FromHtml(sParametry[3]))) {
										oRysownik.FillRectangle(bPodklad, new Rectangle(iX, iY, 13, 13));
									}

									Image imgIkona = PrzewodnikiImageList.Images[Convert.ToInt16(sParametry[2])];
									oRysownik.DrawImage(imgIkona, iX, iY);
								}

								foreach (SortedList<string, string> lRekord in lPierwiastki) {
									// The border is one pixel left of and above the button and one
									// pixel larger, so with start 20 and width 30, x = 1 spans 20
									// to 51 and x = 2 starts at 51, making neighbours share a
									// border line.
									Rectangle recPierwiastek = new Rectangle(_iPoczatekUkladuX + Convert.ToInt16(lRekord["x"]) - 1 + (Convert.ToInt16(lRekord["x"]) * _iSzerokoscElementu) - _iSzerokoscElementu, _iPoczatekUkladuY + Convert.ToInt16(lRekord["y"]) - 1 + (Convert.ToInt16(lRekord["y"]) * _iWysokoscElementu) - _iWysokoscElementu, _iSzerokoscElementu + 1, _iWysokoscElementu + 1);
									oRysownik.DrawRectangle(pWiersze, recPierwiastek);
								}

								foreach (string sBlok in this._lBlok) {
									sParametry = sBlok.Split(',');
									iPozycja = Convert.ToInt16(sParametry[1]);
									// Period label: a band _iRozmiarBloku wide just left of the
									// grid, aligned with the row's cell border; the fill is inset
									// by one pixel so the white outline stays visible.
									if (sParametry[0] == "o") {
										sTekst = sParametry[2];
										Rectangle recKolumna = new Rectangle(this._iPoczatekUkladuX - this._iRozmiarBloku, this._iPoczatekUkladuY + (iPozycja * _iWysokoscElementu) - _iWysokoscElementu + iPozycja - 1, _iRozmiarBloku, _iWysokoscElementu + 1);
										oRysownik.DrawRectangle(pWiersze, recKolumna);
										using (SolidBrush bPodklad = new SolidBrush(this._clKolorBloku)) {
											oRysownik.FillRectangle(bPodklad, new Rectangle(_iPoczatekUkladuX - _iRozmiarBloku + 1, _iPoczatekUkladuY + (iPozycja * _iWysokoscElementu) - _iWysokoscElementu + iPozycja, _iRozmiarBloku - 1, _iWysokoscElementu));
										}
										using (StringFormat oStrOpcje = new StringFormat()) {
											oStrOpcje.Alignment = StringAlignment.Center;
											oStrOpcje.LineAlignment = StringAlignment.Center;
											using (Font fTekst = new Font("Tahoma", 7)) {
												oRysownik.DrawString(sTekst, fTekst, Brushes.White, recKolumna, oStrOpcje);
											}
										}
									} else if (sParametry[0] == "g") {
										// Group band: its top is the top border of row iWiersz
										// moved up by _iRozmiarBloku per level, so a level 1 band
										// ends where the cell border begins and a level 2 band
										// sits above it; the width covers iIloscKolumn cells plus
										// their gap pixels.
										iWiersz = Convert.ToInt16(sParametry[2]);
										iPoziom = Convert.ToInt16(sParametry[3]);
										iIloscKolumn = Convert.ToInt16(sParametry[4]);
										sTekst = sParametry[5];
										Rectangle recRzad = new Rectangle(_iPoczatekUkladuX + (iPozycja * _iSzerokoscElementu) - _iSzerokoscElementu + iPozycja - 1, _iPoczatekUkladuY + (_iWysokoscElementu * (iWiersz - 1)) - (_iRozmiarBloku * iPoziom) + iWiersz - 1, iIloscKolumn + (_iSzerokoscElementu * iIloscKolumn), _iRozmiarBloku);
										oRysownik.DrawRectangle(pWiersze, recRzad);
										using (SolidBrush bPodklad = new SolidBrush(this._clKolorBloku))
											oRysownik.FillRectangle(bPodklad, new Rectangle(_iPoczatekUkladuX + (iPozycja * _iSzerokoscElementu) - _iSzerokoscElementu + iPozycja, _iPoczatekUkladuY + (_iWysokoscElementu * (iWiersz - 1)) - (_iRozmiarBloku * iPoziom) + iWiersz, (iIloscKolumn - 1) + (_iSzerokoscElementu * iIloscKolumn), _iRozmiarBloku - 1));
										using (StringFormat oStrOpcje = new StringFormat()) {
											oStrOpcje.Alignment = StringAlignment.Center;
											oStrOpcje.LineAlignment = StringAlignment.Center;
											using (Font fTekst = new Font("Tahoma", 7)) {
												oRysownik.DrawString(sTekst, fTekst, Brushes.White, recRzad, oStrOpcje);
											}
										}
									}
								}

								// Everything above was drawn off-screen; only this call draws on
								// the form.
								gObrazek.DrawImage(imgObrazek, 0, 0);
							}
						}
					}
				}
			} catch (Exception ex) {
				eltetorOperacje.eltetorPokazWyjatek(ex);
			}
		}

		/// <summary>
		/// Restores each highlighted button to the colour saved for it, finding it by Name among
		/// the form's controls, then empties the list so the same colours are not restored again.
		/// </summary>
		private void _CzyscWyszukiwanie()
		{
			try {
			foreach (strKopieWyszukiwania strKopia in _lKopiaWyszukiwania)
				foreach (Control oPrzycisk in this.Controls)
					if (oPrzycisk.Name == strKopia.sLiczbaAtomowa)
						oPrzycisk.BackColor = strKopia.clKolor;

			this._lKopiaWyszukiwania.Clear();
} catch (Exception ex) {
			eltetorOperacje.eltetorPokazWyjatek(ex);
		}
		}

		/// <summary>
		/// Searches with two queries: the display name picked in ZakresComboBox is first turned
		/// into a column name from uop_kolumny, then uop_dane is queried on that column for the
		/// typed text, whole or as a substring depending on CaleWyrazyMenuItem.
		/// </summary>
		private void SzukajButton_ButtonClick(object sender, System.EventArgs e)
		{
			List<string> lWyniki = new List<string>();
			List<string> oKolumny = new List<string>();

			try {
			// Earlier highlights are undone first; otherwise the highlight colour would be saved
			// as the original colour of buttons found again.
			if (this._lKopiaWyszukiwania.Count > 0)
				this._CzyscWyszukiwanie();

			oKolumny.Add("nazwa_kolumny");
			oKolumny.Add("uop_kolumny");
			oKolumny.Add("pelna_nazwa");
			// Apostrophes are doubled because the value goes inside a quoted SQL literal in the
			// query text.
			oKolumny.Add(this.ZakresComboBox.Text.Replace("'", "''"));
			string sNazwaKolumny = eltetorOperacje.eltetorPobierzRekord("SELECT ? FROM ? WHERE ? = '?'", oKolumny);
			oKolumny.Clear();
			oKolumny.Add("liczba_atomowa");
			oKolumny.Add("uop_dane");
			oKolumny.Add(sNazwaKolumny);
			oKolumny.Add(this.SzukajComboBox.Text.Replace("'", "''"));

			if (this.CaleWyrazyMenuItem.Checked) {
				lWyniki = eltetorOperacje.eltetorPobierzKolumne("SELECT ? FROM ? WHERE ? = '?'", oKolumny);
			} else {
				// Substring mode wraps the text in % wildcards, so "ne" matches any value
				// containing "ne".
				lWyniki = eltetorOperacje.eltetorPobierzKolumne("SELECT ? FROM ? WHERE ? LIKE '%?%'", oKolumny);
			}

			// Each result is matched to its button by Name; the button's current colour is saved
			// before the highlight colour is applied.
			foreach (string sLiczbaAtomowa in lWyniki) {
				foreach (Control oPrzycisk in this.Controls) {
					if (oPrzycisk.Name == sLiczbaAtomowa) {
						this._lKopiaWyszukiwania.Add(new strKopieWyszukiwania(sLiczbaAtomowa, oPrzycisk.BackColor));
						oPrzycisk.BackColor = this._clKolorWyszukiwania;
					}
				}
			}

			// Clearing is enabled only when something was highlighted, and the reported count is
			// the number of buttons recoloured.
			if (_lKopiaWyszukiwania.Count > 0) {
				this.WyczyscButton.Enabled = true;
			} else {
				this.WyczyscButton.Enabled = false;
			}

			this.InformacjaLabel.Text = "Znaleziono: " + _lKopiaWyszukiwania.Count.ToString() + " pierwiastków";
		} catch (Exception ex) {
			eltetorOperacje.eltetorPokazWyjatek(ex);
		}
		}

		/// <summary>
		/// The search button is usable only while there is text to search for.
		/// </summary>
		private void SzukajComboBox_TextChanged(object sender, System.EventArgs e)
		{
			if (SzukajComboBox.Text != string.Empty) {
				SzukajButton.Enabled = true;
			} else {
				SzukajButton.Enabled = false;
			}
		}

		/// <summary>
		/// Closes every open card, then saves the search history, last text, last category and
		/// whole-string option for the constructor to read on the next start.
		/// </summary>
		private void GlownaForma_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try {
				// Each Close raises FormClosed, whose handler removes the handle from _lOkna; that
				// removal is what lets this loop end.
				while (_lOkna.Count > 0) {
					using (Form frmOkno = (Form)Form.FromHandle(_lOkna[0])) {
						frmOkno.BringToFront();
						if (frmOkno.WindowState == FormWindowState.Minimized)
							frmOkno.WindowState = FormWindowState.Normal;
						frmOkno.Close();
					}
				}

				// The key is cleared first so entries from a longer earlier list do not remain;
				// items are saved as SzukaneWyrazy\0, SzukaneWyrazy\1 and so on.
				eltetorOperacje.eltetorWyczyscKlucz("SzukaneWyrazy");
				int iIndeks = 0;
				foreach (string sSzukaneWyrazy in SzukajComboBox.Items)
					eltetorOperacje.eltetorZapiszString("SzukaneWyrazy\\" + iIndeks++.ToString(), sSzukaneWyrazy);

				// An empty text is not saved, so the value stored earlier stays.
				if (SzukajComboBox.Text != string.Empty)
					eltetorOperacje.eltetorZapiszString("OstatnioSzukany", SzukajComboBox.Text);

				eltetorOperacje.eltetorZapiszString("OstatnioPrzeszukiwanaKategoria", ZakresComboBox.Text);

				if (CaleWyrazyMenuItem.Checked) {
					eltetorOperacje.eltetorZapiszInt("SzukanieCalychCiagow", 1);
				} else {
					eltetorOperacje.eltetorZapiszInt("SzukanieCalychCiagow", 0);
				}
			} catch (Exception ex) {
				eltetorOperacje.eltetorPokazWyjatek(ex);
			}
		}

		/// <summary>
		/// Undoes the highlights and puts the default status text back.
		/// </summary>
		private void WyczyscButton_Click(object sender, System.EventArgs e)
		{
			this._CzyscWyszukiwanie();
			this.WyczyscButton.Enabled = false;
			this.InformacjaLabel.Text = _sOpis;
		}

		/// <summary>
		/// Handles the same Escape, Ctrl+W and F1 shortcuts as _PierwiastekKeyDown when the key
		/// reaches the form itself.
		/// </summary>
		private void GlownaForma_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			try {
			if (e.KeyCode == Keys.Escape) {
				if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift) {
					this.WindowState = FormWindowState.Minimized;
				} else {
					this.Close();
				}
			} else if (e.KeyCode == Keys.W && Control.ModifierKeys == Keys.Control) {
                        WyczyscButton.PerformClick();
			} else if (e.KeyCode == Keys.F1) {
					PomocButton.PerformClick();
			}
} catch (Exception ex) {
			eltetorOperacje.eltetorPokazWyjatek(ex);
		}
		}

		private void PomocButton_Click(object sender, System.EventArgs e)
		{
			eltetorOperacje.eltetorPokazPomoc("uop_glowne", false);
		}
	}
}
