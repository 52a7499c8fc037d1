/*
 * Shows a card for one chemical element, with three tabs: generated details, a generated
 * description, and a per-element note. _AktualizujStrukture queries the column definitions and the
 * element's data row through eltetorOperacje, turns each value into an HTML fragment and stores
 * everything in _strPierwiastek. _OdswiezWyglad then shows the browser or the notes box, depending
 * on which tab button is checked. The navigation buttons move the atomic number within 1..118,
 * saving a pending note first and then reloading the card. One PreviewKeyDown handler maps
 * keyboard shortcuts onto the toolbar buttons. Closing stores the tab, any edited note and the
 * window position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace fenleRex
{
public partial class FiszkaForma : Form
{
/// <summary>
/// Active tab: 1 details, 2 description, 3 notes, matching the Tag strings of the three tab
/// buttons; copy, save, find, print and the arrow-key shortcuts switch on it.
/// </summary>
private byte _byZakladka;
private ToolStrip MenuToolStrip;
private ToolStripSeparator Separator2;
private ToolStripButton PomocButton;
private ToolStripButton ZapiszButton;
private ToolStripButton KopiujButton;
private ToolStripButton DrukujButton;
private ToolStripButton SzukajButton;
private ToolStripSeparator Separator1;
private ToolStripButton WygladButton;
private ToolStrip KierunkiToolStrip;
private ToolStripButton PoprzedniButton;
private ToolStripButton NastepnyButton;
private ToolStripButton PierwszyButton;
private ToolStripButton OstatniButton;
private ToolStripSeparator Separator3;
private ToolStripButton SzczegolyButton;
private ToolStripButton OpisButton;
private ToolStripButton NotesButton;
private Panel SeparatorPanel;
private Panel PrzegladarkaPanel;
public WebBrowser PrzegladarkaWebBrowser;
private RichTextBox NotatnikRichTextBox;
private ContextMenuStrip NotatkiMenuStrip;
private ToolStripMenuItem WytnijMenuItem;
private ToolStripMenuItem KopiujMenuItem;
private ToolStripMenuItem WklejMenuItem;
private ToolStripMenuItem UsunMenuItem;
private ToolStripSeparator NotatkiMenuSeparator1;
private ToolStripMenuItem ZaznaczMenuItem;
private ToolStripSeparator NotatkiMenuSeparator2;
private ToolStripMenuItem UsunNotatkeMenuItem;
private SaveFileDialog ZapiszSaveDialog;

/// <summary>
/// Copies a window's image into a device context; FormClosing uses it to snapshot the browser.
/// </summary>
[DllImport("user32.dll")]
static extern bool PrintWindow(IntPtr hwnd, IntPtr hdcBlt, uint nFlags);

#region Zmienne globalne

/// <summary>
/// Holds what the card shows; the view, export and print strings are read from its members once
/// _AktualizujStrukture has filled the number, categories, values and description.
/// </summary>
strEncja _strPierwiastek = new strEncja();
/// <summary>
/// Note dirty flag: set by every TextChanged, cleared after a note is saved or loaded; the note is
/// written on navigation and closing only while it is true.
/// </summary>
bool _bZmianaTekstu = false;
/// <summary>
/// When false, the next KeyPress in the notes box is swallowed, so Ctrl+S or Ctrl+D does not type a
/// character.
/// </summary>
bool _bObslugaSkrotow = true;

#endregion

#region Inicjalizacja

public FiszkaForma(byte byLiczbaAtomowa, string sKolorPrzedrostka, string sKolorPrzyrostka, string sKolorBrakuDanych)
{
// opracowanie komponentów używana do projektowania
InitializeComponent();

// przypisanie źródła wyglądu dla menu
MenuToolStrip.Renderer = new MojRenderer();
KierunkiToolStrip.Renderer = new MojRenderer();

// zastosowanie ostatnio ustawionych parametrów wyglądu okna
eltetorOperacje.eltetorWczytajPolozenieOkna(this);

// przekazanie kolorów do struktury
_strPierwiastek.sKolorPrzedrostka = sKolorPrzedrostka;
_strPierwiastek.sKolorPrzyrostka = sKolorPrzyrostka;
_strPierwiastek.sKolorBrakuDanych = sKolorBrakuDanych;

// Restores the tab saved as OtwartaZakladka, default 1; any other value leaves all three buttons
// unchecked and _byZakladka at 0, and _OdswiezWyglad then falls through to the notes view.
switch (eltetorOperacje.eltetorCzytajInt("OtwartaZakladka", 1, false))
{
case 3:
NotesButton.Checked = true;
this._byZakladka = 3;
break;
case 2:
OpisButton.Checked = true;
this._byZakladka = 2;
break;
case 1:
SzczegolyButton.Checked = true;
this._byZakladka = 1;
break;
}

// utworzenie nowego dokumentu w przeglądarce
if (PrzegladarkaWebBrowser.Document != null) PrzegladarkaWebBrowser.Document.OpenNew(true);

// Must run before _SprawdzKierunki, which reads the atomic number this call stores.
_AktualizujStrukture(byLiczbaAtomowa);
_SprawdzKierunki();

// Clears the flag again so the constructor ends with the note counted as unedited, even if
// _AktualizujStrukture stopped at an exception before its own reset.
_bZmianaTekstu = false;	// wyzerowanie znacznika zmiany notesu

// dostosowanie wyglądu okna
_OdswiezWyglad();
}

#endregion

#region Metoda _AktualizujStrukture
/// <summary>
/// Column definitions come back sorted by kolejnosc, so lKategoria and lWartosc follow that display
/// order; any failure is shown through eltetorPokazWyjatek and the card keeps its earlier content.
/// </summary>
void _AktualizujStrukture(byte byLiczbaAtomowa)
{
try
{
List<string> lParametry = new List<string>();
List<SortedList<string, string>> lKolumny = new List<SortedList<string, string>>();
SortedList<string, string> slWiersz = new SortedList<string, string>();
List<string> lKategorie = new List<string>();
List<string> lWartosci = new List<string>();

// odczytanie liczby atomowej
_strPierwiastek.byPierwiastek = byLiczbaAtomowa;

// pobranie nazw wierszy z tabeli z definicjami kolumn
lParametry.Add("nazwa_kolumny, pelna_nazwa, przedrostek, przyrostek");
lParametry.Add("uop_kolumny");
lParametry.Add("kolejnosc");
// The entries of lParametry line up with the ? marks in order: the column list, the table and the
// sort column.
lKolumny = eltetorOperacje.eltetorPobierzWszystko("SELECT ? FROM ? ORDER BY ? ASC", lParametry);
foreach (SortedList<string, string> slKolumna in lKolumny) lKategorie.Add(slKolumna["pelna_nazwa"]);
_strPierwiastek.lKategoria = lKategorie;

// pobranie do słownika wszystkich danych z wiersza tabeli danych
lParametry.Clear();
lParametry.Add("*");
lParametry.Add("uop_dane");
lParametry.Add("liczba_atomowa");
lParametry.Add(byLiczbaAtomowa.ToString());
slWiersz = eltetorOperacje.eltetorPobierzWiersz("SELECT ? FROM ? WHERE ? = '?'", lParametry);

// dostosowanie nagłówków i dodanie wartości do struktury
string sWierszHTML;
// For each column, the row is scanned for the field whose name equals nazwa_kolumny. Example:
// prefix "~", value "12" and suffix "K" give <span class="przedrostek">~</span> 12 <span
// class="przyrostek">[K]</span>.
foreach (SortedList<string, string> slKolumna in lKolumny)
{
foreach (KeyValuePair<string, string> kvPara in slWiersz)
{
sWierszHTML = string.Empty;

if (slKolumna["nazwa_kolumny"] == kvPara.Key)
{
if (slKolumna["przedrostek"] != string.Empty)
sWierszHTML = "<span class=\"przedrostek\">" + slKolumna["przedrostek"] + "</span> ";

if (kvPara.Value != string.Empty)
{
sWierszHTML += kvPara.Value;
if (slKolumna["przyrostek"] != string.Empty) sWierszHTML += " <span class=\"przyrostek\">[" + slKolumna["przyrostek"] + "]</span>";
}
else
sWierszHTML = "<span class=\"bd\">[brak danych]</span>";

lWartosci.Add(sWierszHTML);
}
}
}
_strPierwiastek.lWartosc = lWartosci;
// SortedList's indexer throws when the row has no opis field; the catch below reports it.
_strPierwiastek.sCharakterystyka = slWiersz["opis"];

if (_bZmianaTekstu) eltetorOperacje.eltetorZapiszString("Notatki\\" + byLiczbaAtomowa.ToString(), NotatnikRichTextBox.Text);	// więc zachowaj go tymczasowo w pliku

// The note is read from key Notatki\N, defaulting to empty. Assigning Text raises TextChanged, so
// the flag is reset right after.
NotatnikRichTextBox.Text = eltetorOperacje.eltetorCzytajString("Notatki\\" + byLiczbaAtomowa.ToString(), "", false);
_bZmianaTekstu = false;
}
catch (Exception ex)
{
eltetorOperacje.eltetorPokazWyjatek(ex);
}
}
#endregion

#region Metoda _OdswiezWyglad
/// <summary>
/// Chooses the view from the checked tab buttons, not from _byZakladka. The two browser tabs enable
/// print, find and copy. The notes view disables them and fills the freed space with the notes box.
/// </summary>
private void _OdswiezWyglad()
{
this.Text = "Informacje o pierwiastku [" + _strPierwiastek.sNazwaPolska + "]";

if (SzczegolyButton.Checked)		// Szczegóły
{
DrukujButton.Enabled = true;
SzukajButton.Enabled = true;
KopiujButton.Enabled = true;

// Assigning DocumentText reloads the page, so each call re-renders it with the current appearance
// and element.
PrzegladarkaWebBrowser.DocumentText = _strPierwiastek.sWyswietlSzczegolyHTML;

NotatnikRichTextBox.Visible = false;

PrzegladarkaPanel.Dock = DockStyle.Fill;
PrzegladarkaPanel.Visible = true;
}
else if (OpisButton.Checked)		// Opis
{
DrukujButton.Enabled = true;
SzukajButton.Enabled = true;
KopiujButton.Enabled = true;

PrzegladarkaWebBrowser.DocumentText = _strPierwiastek.sWyswietlOpisHTML;

NotatnikRichTextBox.Visible = false;

PrzegladarkaPanel.Dock = DockStyle.Fill;
PrzegladarkaPanel.Visible = true;
}
else
{
DrukujButton.Enabled = false;
SzukajButton.Enabled = false;
KopiujButton.Enabled = false;

NotatnikRichTextBox.Visible = true;
NotatnikRichTextBox.Dock = DockStyle.Fill;	// wypełnienie miejsca wolnego w oknie
NotatnikRichTextBox.Refresh();

PrzegladarkaPanel.Visible = false;
}
}
#endregion

#region Metody zdarzeń formularza
// przy zamykaniu okna
private void FiszkaForma_FormClosing(object sender, FormClosingEventArgs e)
{
// Derived from the button states, and read back by the constructor the next time the card opens.
byte byZakladka;
if (SzczegolyButton.Checked) byZakladka = 1;
else if (OpisButton.Checked) byZakladka = 2;
else byZakladka = 3;

// zapisanie byłego widoku okna
eltetorOperacje.eltetorZapiszInt("OtwartaZakladka", byZakladka);

// zapisanie lokalnego pliku notatnika
if (_bZmianaTekstu) eltetorOperacje.eltetorZapiszString("Notatki\\" + _strPierwiastek.byPierwiastek.ToString(), NotatnikRichTextBox.Text);

Bitmap bmp;
Graphics buffer;
IntPtr hdc;
bool success;

// Paints the browser into a bitmap, makes it the panel background and hides the browser, so the
// panel keeps showing the page while the form closes. Any exception is ignored, so closing goes
// on.
try
{
bmp = new Bitmap(PrzegladarkaWebBrowser.Width, PrzegladarkaWebBrowser.Height, System.Drawing.Imaging.PixelFormat.Format16bppRgb555);
buffer = Graphics.FromImage(bmp);
hdc = buffer.GetHdc();

success = PrintWindow(
PrzegladarkaWebBrowser.Handle,		// window
hdc,	// hdc
0			// 0 for entire window, 1 for client only
);

buffer.ReleaseHdc(hdc);
buffer.Flush();
// The background is replaced only when PrintWindow reports success.
if (success)
{
PrzegladarkaPanel.BackgroundImage = bmp;
PrzegladarkaWebBrowser.Visible = false;
}
}
catch (Exception)
{
}

// zapisanie aktualnego położenia okna
eltetorOperacje.eltetorZapiszPolozenieOkna(this);
}

// tuż przed wyświetleniem okna
private void FiszkaForma_Load(object sender, EventArgs e)
{
// wygląd
string[] lDostosuj = eltetorOperacje.eltetorDostosujDokument(this, false).Split('|');
// Expects six '|'-separated fields: font, size, then background, text, link and highlight colours
// as hex without '#'; any other count leaves the appearance as it is. The notes font is 3 points
// smaller, so size "12" gives 9.
if (lDostosuj.Length == 6)
{
_strPierwiastek.sCzcionka = lDostosuj[0];
_strPierwiastek.sRozmiar = lDostosuj[1];
_strPierwiastek.sKolorTla = lDostosuj[2];
_strPierwiastek.sKolorCzcionki =  lDostosuj[3];
_strPierwiastek.sKolorOdsylacza = lDostosuj[4];
_strPierwiastek.sKolorPodswietlenia = lDostosuj[5];

NotatnikRichTextBox.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + _strPierwiastek.sKolorTla);
NotatnikRichTextBox.ForeColor = System.Drawing.ColorTranslator.FromHtml("#" + _strPierwiastek.sKolorCzcionki);
NotatnikRichTextBox.Font = new Font(_strPierwiastek.sCzcionka, Convert.ToInt16(_strPierwiastek.sRozmiar) - 3);
}

_OdswiezWyglad();	// wymuszenie odświeżenia wyglądu

// Makes the content area show the same background image as the form.
SeparatorPanel.BackgroundImage = this.BackgroundImage;	// dopasowanie obrazek do zewnątrz
}
#endregion

#region Metoda FiszkaForma_Shown
private void FiszkaForma_Shown(object sender, EventArgs e)
{
// The designer creates the browser hidden; it appears only once the form is on screen.
PrzegladarkaWebBrowser.Visible = true;
}
#endregion Metoda FiszkaForma_Shown

#region Metoda WygladButton_Click
private void WygladButton_Click(object sender, EventArgs e)
{
// Same parsing as in Load, but with true passed to eltetorDostosujDokument; the view refreshes
// only when six fields come back.
string[] lDostosuj = eltetorOperacje.eltetorDostosujDokument(this, true).Split('|');
if (lDostosuj.Length == 6)
{
_strPierwiastek.sCzcionka = lDostosuj[0];
_strPierwiastek.sRozmiar = lDostosuj[1];
_strPierwiastek.sKolorTla = lDostosuj[2];
_strPierwiastek.sKolorCzcionki =  lDostosuj[3];
_strPierwiastek.sKolorOdsylacza = lDostosuj[4];
_strPierwiastek.sKolorPodswietlenia = lDostosuj[5];

NotatnikRichTextBox.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + _strPierwiastek.sKolorTla);
NotatnikRichTextBox.ForeColor = System.Drawing.ColorTranslator.FromHtml("#" + _strPierwiastek.sKolorCzcionki);
NotatnikRichTextBox.Font = new Font(_strPierwiastek.sCzcionka, Convert.ToInt16(_strPierwiastek.sRozmiar) - 3);
_OdswiezWyglad();
}
}
#endregion Metoda WygladButton_Click

#region Metoda ZakladkiButton
/// <summary>
/// Shared click handler for the three tab buttons, which the designer marks CheckOnClick. It
/// unchecks the others, maps Tag to _byZakladka, refreshes, then focuses the notes box on tab 3 and
/// the browser otherwise.
/// </summary>
private void ZakladkiButton(object sender, EventArgs e)
{
// zachowanie pamięci przycisków kontrolnych
ToolStripButton tsKlikniety, tsPrzycisk;
try
{
tsKlikniety = (ToolStripButton)sender;
foreach (ToolStripItem tsElement in KierunkiToolStrip.Items)
{
if (tsElement is ToolStripButton)
{
tsPrzycisk = (ToolStripButton)tsElement;
if (tsPrzycisk.Checked && tsPrzycisk.Name != tsKlikniety.Name) tsPrzycisk.Checked = false;
}
}

// dopasowanie łańcucha właściwości
tsKlikniety.Checked = true;
_byZakladka = Convert.ToByte(tsKlikniety.Tag);
}
catch (Exception ex)
{
eltetorOperacje.eltetorPokazWyjatek(ex);
}

// Outside the try, so the view refreshes even when the tab switch threw.
_OdswiezWyglad();			// wymuszenie odświeżenia wyglądu

// wymuszenie zaznaczenia aktywnej kontrolki

switch (_byZakladka)
{
case 3:
NotatnikRichTextBox.Select();
break;
default:
PrzegladarkaWebBrowser.Select();
break;
}
}
#endregion Metoda ZakladkiButton

#region Metody notesu
/// <summary>
/// Enables menu items for the current state: select-all and clear need text, cut, copy and delete
/// need a selection, and paste needs text on the clipboard.
/// </summary>
private void NotatkiMenuStrip_Opening(object sender, CancelEventArgs e)
{
if (NotatnikRichTextBox.Text != string.Empty)
{
UsunNotatkeMenuItem.Enabled = true;
ZaznaczMenuItem.Enabled = true;

if (NotatnikRichTextBox.SelectedText.Length > 0)
{
UsunMenuItem.Enabled = true;
WytnijMenuItem.Enabled = true;
KopiujMenuItem.Enabled = true;
}
else
{
UsunMenuItem.Enabled = false;
WytnijMenuItem.Enabled = false;
KopiujMenuItem.Enabled = false;
}
}
else
{
UsunNotatkeMenuItem.Enabled = false;
ZaznaczMenuItem.Enabled = false;

WytnijMenuItem.Enabled = false;
KopiujMenuItem.Enabled = false;
UsunMenuItem.Enabled = false;
}

if (Clipboard.ContainsText()) WklejMenuItem.Enabled = true;
else WklejMenuItem.Enabled = false;
}

private void ZaznaczMenuItem_Click(object sender, EventArgs e)
{
NotatnikRichTextBox.SelectAll();
}

private void UsunNotatkeMenuItem_Click(object sender, EventArgs e)
{
NotatnikRichTextBox.Text = string.Empty;
}

private void WytnijMenuItem_Click(object sender, EventArgs e)
{
NotatnikRichTextBox.Cut();
}

private void KopiujMenuItem_Click(object sender, EventArgs e)
{
NotatnikRichTextBox.Copy();
}

private void WklejMenuItem_Click(object sender, EventArgs e)
{
NotatnikRichTextBox.Paste();
}

private void UsunMenuItem_Click(object sender, EventArgs e)
{
NotatnikRichTextBox.SelectedText = "";
}

private void NotatnikRichTextBox_TextChanged(object sender, EventArgs e)
{
_bZmianaTekstu = true;
}
#endregion

#region Metoda _SprawdzKierunki
/// <summary>
/// At 1 the first and previous buttons are disabled, and at 118 the next and last buttons are,
/// which keeps the ++ and -- in KierunekPrzycisk inside 1..118.
/// </summary>
private void _SprawdzKierunki()
{
// pierwszy
if (_strPierwiastek.byPierwiastek == 1)
{
PierwszyButton.Enabled = false;
PoprzedniButton.Enabled = false;
}
else
{
PoprzedniButton.Enabled = true;
PierwszyButton.Enabled = true;
}

// ostatni
if (_strPierwiastek.byPierwiastek == 118)
{
NastepnyButton.Enabled = false;
OstatniButton.Enabled = false;
}
else
{
NastepnyButton.Enabled = true;
OstatniButton.Enabled = true;
}
}
#endregion

#region Metoda KierunekPrzycisk
/// <summary>
/// Order matters: the note is saved under the current number, then the number changes, the buttons
/// update and the card reloads. Example: at 117, Next gives 118 and disables Next and Last.
/// </summary>
private void KierunekPrzycisk(object sender, EventArgs e)
{
// zachowanie tekstu notatki przed wyjściem ze strony pierwiastka
if (_bZmianaTekstu) eltetorOperacje.eltetorZapiszString("Notatki\\" + _strPierwiastek.byPierwiastek.ToString(), NotatnikRichTextBox.Text);	// więc zachowaj go tymczasowo w pliku
_bZmianaTekstu = false;

// Dispatches on the control Name set in the designer; a renamed button would match no case and
// just reload the same element.
switch (((ToolStripButton)sender).Name)
{
case "PierwszyButton": _strPierwiastek.byPierwiastek = 1; break;
case "PoprzedniButton": _strPierwiastek.byPierwiastek--; break;
case "NastepnyButton": _strPierwiastek.byPierwiastek++; break;
case "OstatniButton": _strPierwiastek.byPierwiastek = 118; break;
}

_SprawdzKierunki();

// uaktualnienie struktury
_AktualizujStrukture(_strPierwiastek.byPierwiastek);

// odświeżenie wyglądu
_OdswiezWyglad();
}
#endregion Metoda KierunekPrzycisk

#region Metody Przycisków
//Kopij
private void KopiujButton_Click(object sender, EventArgs e)
{
// The notes tab (3) copies nothing here. On that tab the button is disabled, and Ctrl+C clicks it
// only while it is enabled, leaving the copy to the notes box itself.
switch (_byZakladka)
{
case 1:
Clipboard.SetText(_strPierwiastek.sEksportujSzczegoly);
break;
case 2:
Clipboard.SetText(_strPierwiastek.sEksportujOpis);
break;
}
MessageBox.Show("Treść aktualnej zakładki została pomyślnie skopiowana do schowka", "Kopiuj do schowka", MessageBoxButtons.OK, MessageBoxIcon.Information);
}

//Zapisz
private void ZapiszButton_Click(object sender, EventArgs e)
{
// Tab 3 saves the raw note text and the other tabs save their export strings. The file is
// overwritten in the system default encoding, and WriteLine adds a trailing newline.
string sZawartosc = "";
switch(_byZakladka)
{
case 1:
sZawartosc = _strPierwiastek.sEksportujSzczegoly;
break;
case 2:
sZawartosc = _strPierwiastek.sEksportujOpis;
break;
case 3:
sZawartosc = NotatnikRichTextBox.Text;
break;
}

// Suggests the element's Polish name as the file name.
ZapiszSaveDialog.FileName = _strPierwiastek.sNazwaPolska;
if (ZapiszSaveDialog.ShowDialog() == DialogResult.OK)
{
try
{
using (System.IO.StreamWriter SW = new System.IO.StreamWriter(ZapiszSaveDialog.FileName, false, System.Text.Encoding.Default))
{
SW.WriteLine(sZawartosc);
SW.Close();
}
}
catch (Exception ex)
{
eltetorOperacje.eltetorPokazWyjatek(ex);
}
}
}

//Szukaj
private void SzukajButton_Click(object sender, EventArgs e)
{
// Turns on the browser's own shortcuts, focuses it and sends Ctrl+F so its find dialog opens; the
// default branch of PreviewKeyDown turns the shortcuts off again on the next unlisted key.
switch (_byZakladka)
{
case 3:
break;
default:
PrzegladarkaWebBrowser.WebBrowserShortcutsEnabled =  true;
PrzegladarkaWebBrowser.Select();
SendKeys.SendWait("^f");
break;
}
}

//Drukuj
private void DrukujButton_Click(object sender, EventArgs e)
{
// Prints nothing on tab 3, where the button is disabled anyway.
switch (_byZakladka)
{
case 1:
eltetorOperacje.eltetorDrukujDokument(_strPierwiastek.sDrukujSzczegoly);
break;
case 2:
eltetorOperacje.eltetorDrukujDokument(_strPierwiastek.sDrukujOpis);
break;
}
}
#endregion

#region Metoda FiszkaForma_PreviewKeyDown
/// <summary>
/// Attached to the form, both toolbars, both panels, the notes box and the browser, so shortcuts
/// work wherever focus is. ModifierKeys is compared exactly, so Ctrl+Shift+S does not match Ctrl+S.
/// </summary>
private void FiszkaForma_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
{
try
{
// domyślne przepuszczanie znaków do notatnika
_bObslugaSkrotow = true;

switch (e.KeyCode)
{
// ESC - zamknij okno
case Keys.Escape:
Close();
break;

// Return więc (alternatywnie) maksymalizuj i przywróń okno
case Keys.Return:
if (ModifierKeys == Keys.Alt)
{
if (this.WindowState == FormWindowState.Maximized)
{
WindowState = FormWindowState.Normal;
}
else
{
WindowState = FormWindowState.Maximized;
}
}
break;

// C = kopiuj tekst do schowka
case Keys.C:
if (ModifierKeys == Keys.Control && KopiujButton.Enabled)	KopiujButton.PerformClick();
break;

// S = zapisz tekst do pliku
case Keys.S:
if (ModifierKeys == Keys.Control)
{
ZapiszButton.PerformClick();
_bObslugaSkrotow = false; //stosowane aby znak nie trafił do notatnika
}
break;

// P = drukuj tekst
case Keys.P:
if (ModifierKeys == Keys.Control) DrukujButton.PerformClick();
break;

// F = szukaj w tekście
case Keys.F:
// On the browser tabs, enables browser shortcuts. If the browser lacks focus, it is focused and
// Ctrl+F is queued with Send; if it already has focus, its own Ctrl+F handling opens the find
// dialog.
if (
ModifierKeys == Keys.Control &&
this._byZakladka != 3		// wyłączenie obsługi Ctrl+F w innych miejscach
)
{
PrzegladarkaPanel.Select();
PrzegladarkaWebBrowser.WebBrowserShortcutsEnabled = true;
if (!PrzegladarkaWebBrowser.Focused)	// wymuszeniue obsługi prawidłowego skrótu w zagnieżdżonym panelu
{
PrzegladarkaWebBrowser.Select();
System.Windows.Forms.SendKeys.Send("^f");
break;
}
}
break;

// D = dostosuj czcionki
case Keys.D:
if (ModifierKeys == Keys.Control)
{
WygladButton.PerformClick();
_bObslugaSkrotow = false; //stosowane dla notatnika
}
break;

// F1 - pomoc
case Keys.F1:
PomocButton.PerformClick();
break;

// kierunki
case Keys.Left:
// The arrows, Home and End navigate only outside the notes tab, so in the note they still move the
// caret.
if (_byZakladka != 3) PoprzedniButton.PerformClick();
break;
case Keys.Right:
if (_byZakladka != 3) NastepnyButton.PerformClick();
break;
case Keys.Home:
if (_byZakladka != 3) PierwszyButton.PerformClick();
break;
case Keys.End:
if (_byZakladka != 3) OstatniButton.PerformClick();
break;

// zakładki
case Keys.F5:
SzczegolyButton.PerformClick();
break;
case Keys.F6:
OpisButton.PerformClick();
break;
case Keys.F7:
NotesButton.PerformClick();
break;

// wyłączenie domyślnych skrótów przegladarki
default:
// Any unlisted key turns browser shortcuts off, so they stay on only briefly for a find.
PrzegladarkaWebBrowser.WebBrowserShortcutsEnabled = false;
break;
}

}
catch (Exception ex)
{
eltetorOperacje.eltetorPokazWyjatek(ex);
}
}

private void PomocButton_Click(object sender, EventArgs e)
{
// Opens help topic uop_fiszka.
eltetorOperacje.eltetorPokazPomoc("uop_fiszka", false);
}

private void NotatnikRichTextBox_KeyPress(object sender, KeyPressEventArgs e)
{
// Swallows the character of the key that triggered Ctrl+S or Ctrl+D, as flagged by PreviewKeyDown.
if (!_bObslugaSkrotow) e.Handled = true;
}
#endregion Metoda FiszkaForma_PreviewKeyDown
}
}
