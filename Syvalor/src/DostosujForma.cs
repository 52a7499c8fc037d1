/*
 * Edits the font, size and four colours a parent window uses for its documents, previews them live
 * in a browser control, and manages named schemes through eltetorRejestr. The constructor fills
 * the font and scheme lists, then loads the parent's saved template with _Pokaz. Every control
 * change ends in _Odswiez, which rebuilds the preview from Podglad and shows the name of any
 * identical scheme. The shared _bWczytywanie flag mutes these handlers while code, rather than the
 * user, is setting controls.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Syvalor
{
	//OKNO WYGLĄDU DOKUMENTU//
	/// <summary>
	/// Czcionka, rozmiar i cztery kolory dokumentu okna frmRodzic, z podglądem i schematami zapisanymi w rejestrze.
	/// OK zapisuje szablon okna, Anuluj nie zmienia niczego.
	/// </summary>
	public class DostosujForma : Form
	{
		//Kontrolki//
		private ComboBox CzcionkaComboBox;
		private NumericUpDown RozmiarNumericUpDown;
		/// <summary>
		/// These four buttons hold their colour only in BackColor: Podglad reads it from there and
		/// _Pokaz writes it there.
		/// </summary>
		private Button TloButton;
		private Button TekstButton;
		private Button OdsylaczButton;
		private Button PodswietlenieButton;
		private WebBrowser PodgladWebBrowser;
		private ComboBox SchematComboBox;
		private Button ZapiszSchematButton;
		private Button UsunSchematButton;
		private Button OKButton;
		private Button AnulujButton;
		private ColorDialog KolorDialog;

		//Zmienne wewnętrzne//
		private Form _frmRodzic;
		/// <summary>
		/// True while controls are being set from code, so change handlers neither refresh the
		/// preview nor reload a scheme.
		/// </summary>
		private bool _bWczytywanie = false;
		private System.ComponentModel.IContainer components = null;

		public DostosujForma(Form frmRodzic)
		{
			_frmRodzic = frmRodzic;
			InitializeComponent();
			foreach (FontFamily ffRodzina in new InstalledFontCollection().Families) CzcionkaComboBox.Items.Add(ffRodzina.Name);
			_WypelnijSchematy();
			// The size box allows only 6 to 72, so a stored size outside that range makes the
			// Value setter throw.
			_Pokaz(eltetorRejestr.eltetorWczytajSzablon(frmRodzic));
		}

		/// <summary>
		/// Bieżące wartości okna jako strPodglad (kolory jako sześć cyfr szesnastkowych bez #).
		/// </summary>
		public strPodglad Podglad
		{
			// Rebuilt from the controls on every read: size 11 gives "11", and a colour with
			// R=255, G=128, B=0 gives "FF8000".
			get
			{
				strPodglad strDokument = new strPodglad();
				strDokument.sCzcionka = CzcionkaComboBox.Text;
				strDokument.sRozmiar = RozmiarNumericUpDown.Value.ToString();
				strDokument.sKolorTla = _Hex(TloButton.BackColor);
				strDokument.sKolorCzcionki = _Hex(TekstButton.BackColor);
				strDokument.sKolorOdsylacza = _Hex(OdsylaczButton.BackColor);
				strDokument.sKolorPodswietlenia = _Hex(PodswietlenieButton.BackColor);
				return strDokument;
			}
		}

		private static string _Hex(Color clKolor) { return clKolor.R.ToString("X2") + clKolor.G.ToString("X2") + clKolor.B.ToString("X2"); }

		/// <summary>
		/// "FF8000" parses to 0x00FF8000, whose alpha byte is 0, and FromArgb(255, ...) then makes
		/// the colour opaque.
		/// </summary>
		private static Color _Kolor(string sHex) { return Color.FromArgb(255, Color.FromArgb(Convert.ToInt32(sHex, 16))); }

		private void _Pokaz(strPodglad strDokument)
		{
			// Each assignment below fires a change handler, and the flag makes each one return at
			// once, so the preview is built only once at the end rather than from half-loaded
			// values.
			_bWczytywanie = true;
			CzcionkaComboBox.Text = strDokument.sCzcionka;
			RozmiarNumericUpDown.Value = Convert.ToDecimal(strDokument.sRozmiar);
			TloButton.BackColor = _Kolor(strDokument.sKolorTla);
			TekstButton.BackColor = _Kolor(strDokument.sKolorCzcionki);
			OdsylaczButton.BackColor = _Kolor(strDokument.sKolorOdsylacza);
			PodswietlenieButton.BackColor = _Kolor(strDokument.sKolorPodswietlenia);
			_bWczytywanie = false;
			_Odswiez(this, EventArgs.Empty);
		}

		private void _WypelnijSchematy()
		{
			SchematComboBox.Items.Clear();
			foreach (string sSchemat in eltetorRejestr.eltetorWczytajSchematy()) SchematComboBox.Items.Add(sSchemat);
		}

		/// <summary>
		/// Odświeża podgląd i pokazuje nazwę zapisanego schematu o tych samych wartościach.
		/// </summary>
		private void _Odswiez(object sender, EventArgs e)
		{
			if (_bWczytywanie) return;
			PodgladWebBrowser.DocumentText = Podglad.sHTML;
			// Setting the text can change the selected index, and the flag stops that from
			// reloading the scheme that was just matched. When no scheme is identical, the box is
			// left empty.
			_bWczytywanie = true;
			SchematComboBox.Text = eltetorRejestr.eltetorWyszukajIstniejacySchemat(Podglad);
			_bWczytywanie = false;
		}

		private void KolorButton_Click(object sender, EventArgs e)
		{
			Button btnKolor = (Button)sender;
			KolorDialog.Color = btnKolor.BackColor;
			if (KolorDialog.ShowDialog(this) != DialogResult.OK) return;
			btnKolor.BackColor = KolorDialog.Color;
			_Odswiez(sender, e);
		}

		private void SchematComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Typed text that matches no item gives index -1, so only a real selection loads a
			// scheme.
			if (!_bWczytywanie && SchematComboBox.SelectedIndex >= 0) _Pokaz(eltetorRejestr.eltetorWczytajSchemat(SchematComboBox.SelectedItem.ToString()));
		}

		private void ZapiszSchematButton_Click(object sender, EventArgs e)
		{
			if (SchematComboBox.Text.Trim() == string.Empty) return;
			eltetorRejestr.eltetorZapiszSchemat(SchematComboBox.Text.Trim(), Podglad);
			_WypelnijSchematy();
			// After the list is refilled, refreshing puts the saved name back in the box, since
			// that scheme now matches the current values.
			_Odswiez(sender, e);
		}

		private void UsunSchematButton_Click(object sender, EventArgs e)
		{
			// Only an exact, untrimmed listed name is removed, because the registry call throws
			// ArgumentException for an unknown scheme.
			if (!SchematComboBox.Items.Contains(SchematComboBox.Text)) return;
			eltetorRejestr.eltetorUsunSchemat(SchematComboBox.Text);
			_WypelnijSchematy();
			_Odswiez(sender, e);
		}

		/// <summary>
		/// The form then closes with OK through the button's DialogResult, while Anuluj closes
		/// without writing anything.
		/// </summary>
		private void OKButton_Click(object sender, EventArgs e) { eltetorRejestr.eltetorZapiszSzablon(_frmRodzic, Podglad); }

		//----> INICJACJA KONTROLEK <----//
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing);
		}

		private Label _Etykieta(string sTekst, int iX, int iY)
		{
			Label lblEtykieta = new Label();
			lblEtykieta.AutoSize = true;
			lblEtykieta.BackColor = Color.FromArgb(0, 0, 0, 0);
			lblEtykieta.Location = new Point(iX, iY);
			lblEtykieta.Text = sTekst;
			this.Controls.Add(lblEtykieta);
			return lblEtykieta;
		}

		private Button _Przycisk(string sNazwa, string sTekst, int iX, int iY, int iSzerokosc, EventHandler ehKlik)
		{
			Button btnPrzycisk = new Button();
			btnPrzycisk.Name = sNazwa;
			btnPrzycisk.Text = sTekst;
			btnPrzycisk.Location = new Point(iX, iY);
			btnPrzycisk.Size = new Size(iSzerokosc, 23);
			btnPrzycisk.Click += ehKlik;
			this.Controls.Add(btnPrzycisk);
			return btnPrzycisk;
		}

		/// <summary>
		/// ValueChanged is attached only after Minimum is set, so clamping the initial value to 6
		/// does not reach _Odswiez before the preview and scheme controls exist. The colour buttons
		/// share KolorButton_Click, which tells them apart by sender.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.KolorDialog = new ColorDialog();
			this.KolorDialog.FullOpen = true;

			//----> CZCIONKA I ROZMIAR <----//
			_Etykieta("&Czcionka:", 12, 12);
			this.CzcionkaComboBox = new ComboBox();
			this.CzcionkaComboBox.Name = "CzcionkaComboBox";
			this.CzcionkaComboBox.Location = new Point(12, 28);
			this.CzcionkaComboBox.Size = new Size(170, 21);
			this.CzcionkaComboBox.TextChanged += new EventHandler(this._Odswiez);
			this.Controls.Add(this.CzcionkaComboBox);
			_Etykieta("&Rozmiar:", 190, 12);
			this.RozmiarNumericUpDown = new NumericUpDown();
			this.RozmiarNumericUpDown.Name = "RozmiarNumericUpDown";
			this.RozmiarNumericUpDown.Location = new Point(190, 28);
			this.RozmiarNumericUpDown.Size = new Size(60, 21);
			this.RozmiarNumericUpDown.Minimum = 6;
			this.RozmiarNumericUpDown.Maximum = 72;
			this.RozmiarNumericUpDown.ValueChanged += new EventHandler(this._Odswiez);
			this.Controls.Add(this.RozmiarNumericUpDown);

			//----> KOLORY <----//
			this.TloButton = _Przycisk("TloButton", "", 12, 78, 55, this.KolorButton_Click);
			this.TekstButton = _Przycisk("TekstButton", "", 72, 78, 55, this.KolorButton_Click);
			this.OdsylaczButton = _Przycisk("OdsylaczButton", "", 132, 78, 55, this.KolorButton_Click);
			this.PodswietlenieButton = _Przycisk("PodswietlenieButton", "", 192, 78, 55, this.KolorButton_Click);
			_Etykieta("Tło", 12, 62);
			_Etykieta("Tekst", 72, 62);
			_Etykieta("Odsyłacz", 132, 62);
			_Etykieta("Podświetlenie", 192, 62);

			//----> PODGLĄD <----//
			this.PodgladWebBrowser = new WebBrowser();
			this.PodgladWebBrowser.Name = "PodgladWebBrowser";
			this.PodgladWebBrowser.AllowNavigation = false;
			this.PodgladWebBrowser.IsWebBrowserContextMenuEnabled = false;
			this.PodgladWebBrowser.Location = new Point(12, 112);
			this.PodgladWebBrowser.Size = new Size(370, 120);
			this.Controls.Add(this.PodgladWebBrowser);

			//----> SCHEMATY <----//
			_Etykieta("&Schemat:", 12, 242);
			this.SchematComboBox = new ComboBox();
			this.SchematComboBox.Name = "SchematComboBox";
			this.SchematComboBox.Location = new Point(12, 258);
			this.SchematComboBox.Size = new Size(190, 21);
			this.SchematComboBox.SelectedIndexChanged += new EventHandler(this.SchematComboBox_SelectedIndexChanged);
			this.Controls.Add(this.SchematComboBox);
			this.ZapiszSchematButton = _Przycisk("ZapiszSchematButton", "&Zapisz schemat", 208, 257, 95, this.ZapiszSchematButton_Click);
			this.UsunSchematButton = _Przycisk("UsunSchematButton", "U&suń", 308, 257, 74, this.UsunSchematButton_Click);

			//----> PRZYCISKI <----//
			this.OKButton = _Przycisk("OKButton", "OK", 226, 296, 75, this.OKButton_Click);
			this.OKButton.DialogResult = DialogResult.OK;
			this.AnulujButton = _Przycisk("AnulujButton", "Anuluj", 307, 296, 75, null);
			this.AnulujButton.DialogResult = DialogResult.Cancel;

			//----> FORMULARZ <----//
			this.AcceptButton = this.OKButton;
			this.CancelButton = this.AnulujButton;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = global::Syvalor.Properties.Resources.syvalor_faktura;
			this.ClientSize = new Size(394, 331);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DostosujForma";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Wygląd dokumentu";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
