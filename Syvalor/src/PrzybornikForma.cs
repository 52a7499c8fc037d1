/*
 * Lets the user edit an ordered list of program entries and separators, kept in _lPrzybornik and
 * mirrored row for row in NarzedziaListBox, so that entry i backs list row i. The list is loaded
 * through eltetorRejestr when the form is built, and sorted by iPozycja. The toolbar buttons add,
 * remove and move rows, changing both lists together. Typing in the name or parameter box, or
 * browsing for a path, only records the row in _iEdytowany; _Aktualizuj writes those boxes back,
 * and most actions call it first so pending edits reach the right row. On close, when Tag is 1,
 * the stored list is cleared and rewritten in list order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace Syvalor
{
    public class PrzybornikForma : Form
    {
        private ToolStrip OpcjeToolStrip;
        private ToolStripButton DodajProgramButton;
        private ToolStripButton SeparatorButton;
        private ToolStripButton UsunButton;
        private ListBox NarzedziaListBox;
        private TextBox NazwaTextBox;
        private TextBox SciezkaTextBox;
        private Label SciezkaLabel;
        private TextBox ParametrTextBox;
        private Label ParametrLabel;
        private Button PrzegladajButton;
        private ToolStripButton WyzejButton;
        private ToolStripButton NizejButton;
        private ToolStripSeparator ToolStripSeparator;
        private Label NazwaLabel;
        private OpenFileDialog OtworzDialog;
        /// <summary>
        /// Entries in display order; index i must match NarzedziaListBox row i, since every handler
        /// indexes both with the same SelectedIndex.
        /// </summary>
        private List<strPrzybornik> _lPrzybornik = new List<strPrzybornik>();
        /// <summary>
        /// Row text shown for entries whose sNazwa is "-". Separator rows are recognised by
        /// comparing row text with this string, so a program named exactly this would be drawn and
        /// treated as a separator.
        /// </summary>
        private string _sSeparator = "                  ― separator ―";
        /// <summary>
        /// Row whose text boxes hold unsaved edits, or -1 when there are none.
        /// </summary>
        private int _iEdytowany = -1;
        private IContainer components = null;

        public PrzybornikForma()
        {
            this.InitializeComponent();
            this.OpcjeToolStrip.Renderer = new MojRenderer();
            this.NarzedziaListBox.DrawItem += this.DrawItemHandler;
            this.NarzedziaListBox.MeasureItem += this.MeasureItemHandler;
            this._lPrzybornik = eltetorRejestr.eltetorWczytajPrzybornik();
            // Sorting by iPozycja makes list order match the stored positions before rows are
            // added in that same order.
            this._lPrzybornik.Sort((strPrzybornik strPozycja1, strPrzybornik strPozycja2) => strPozycja1.iPozycja.CompareTo(strPozycja2.iPozycja));
            this._lPrzybornik.ForEach((strPrzybornik strPozycja) =>
            {
                if (strPozycja.sNazwa != "-")
                    this.NarzedziaListBox.Items.Add(strPozycja.sNazwa);
                else
                    this.NarzedziaListBox.Items.Add(this._sSeparator);
            });
        }

        /// <summary>
        /// With DrawMode set to OwnerDrawVariable, every row is painted here. Selected rows get
        /// highlight text over the system background; other rows get a beige fill for separators
        /// and light yellow for programs. Any exception goes to eltetorMetody.PokazWyjatek instead
        /// of escaping the paint.
        /// </summary>
        private void DrawItemHandler(object sender, DrawItemEventArgs e)
        {
            try
            {
                e.DrawBackground();
                e.DrawFocusRectangle();

                if ((e.State & DrawItemState.Selected) != 0)
                    e.Graphics.DrawString(this.NarzedziaListBox.Items[e.Index].ToString(), new Font("Tahoma", 8f), new SolidBrush(SystemColors.HighlightText), e.Bounds);
                else
                {

                    if (this.NarzedziaListBox.Items.Count != 0)
                    {
                        if (this.NarzedziaListBox.Items[e.Index].ToString() == this._sSeparator)
                            e.Graphics.FillRectangle(new SolidBrush(Color.Beige), e.Bounds);
                        else
                            e.Graphics.FillRectangle(new SolidBrush(Color.LightYellow), e.Bounds);

                        e.Graphics.DrawString(this.NarzedziaListBox.Items[e.Index].ToString(), new Font("Tahoma", 8f), new SolidBrush(SystemColors.WindowText), e.Bounds);
                    }
                }
            }
            catch (Exception ex)
            {
                eltetorMetody.PokazWyjatek(ex);
            }
        }

        /// <summary>
        /// Every row is a fixed 16 pixels high, whatever its text.
        /// </summary>
        private void MeasureItemHandler(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = 16;
        }

        /// <summary>
        /// Commits pending edits, then appends a separator row and a matching "-" entry whose
        /// position is the new last index. The boxes are cleared and disabled, but the selection is
        /// not moved to the new row.
        /// </summary>
        private void SeparatorButton_Click(object sender, EventArgs e)
        {
            this._Aktualizuj();
            this.NarzedziaListBox.Items.Add(this._sSeparator);
            this.NazwaTextBox.Text = string.Empty;
            this.NazwaTextBox.Enabled = false;
            this.PrzegladajButton.Enabled = false;
            this.ParametrTextBox.Enabled = false;
            this.SciezkaTextBox.Enabled = false;
            this.SciezkaTextBox.Text = string.Empty;
            strPrzybornik strPozycja = new strPrzybornik(this.NarzedziaListBox.Items.Count - 1, "-", "", "");
            this._lPrzybornik.Add(strPozycja);
        }

        /// <summary>
        /// Commits pending edits only when the name box is enabled and not empty. An empty FileName
        /// after the dialog means it was cancelled. The name defaults to the file name without
        /// extension, so C:\Tools\calc.exe gives "calc". The new row is selected and its entry
        /// appended at the same index, with an empty parameter.
        /// </summary>
        private void DodajProgramButton_Click(object sender, EventArgs e)
        {
            if (this.NazwaTextBox.Enabled && this.NazwaTextBox.Text != "")
                this._Aktualizuj();
            this.OtworzDialog.FileName = string.Empty;
            this.OtworzDialog.ShowDialog();
            if (this.OtworzDialog.FileName == "")
                return;
            this.NarzedziaListBox.Items.Add(Path.GetFileNameWithoutExtension(this.OtworzDialog.FileName));
            this.NarzedziaListBox.SelectedIndex = this.NarzedziaListBox.Items.Count - 1;
            this.ParametrTextBox.Text = string.Empty;
            this.NazwaTextBox.Text = Path.GetFileNameWithoutExtension(this.OtworzDialog.FileName);
            this.NazwaTextBox.Enabled = true;
            this.PrzegladajButton.Enabled = true;
            this.ParametrTextBox.Enabled = true;
            this.SciezkaTextBox.Enabled = true;
            this.SciezkaTextBox.Text = string.Empty;
            this.SciezkaTextBox.Text = this.OtworzDialog.FileName;
            strPrzybornik strPozycja = new strPrzybornik(this.NarzedziaListBox.Items.Count - 1, this.NazwaTextBox.Text, this.SciezkaTextBox.Text, "");
            this._lPrzybornik.Add(strPozycja);
        }

        private void UsunButton_Click(object sender, EventArgs e)
        {
            // Pending edits are committed first, as for a move, since removing rows changes the
            // index that _iEdytowany refers to.
            this._Aktualizuj();
            // Each pass removes the row at SelectedIndex and rebuilds the entry list without it.
            // iIndeks counts old indexes while iIterator gives new positions, stepping back once
            // at the skipped entry: with four entries and row 1 selected, the kept entries get
            // positions 0, 1 and 2. The loop repeats until nothing is selected.
            while (this.NarzedziaListBox.SelectedItems.Count > 0)
            {
                List<strPrzybornik> lNowa = new List<strPrzybornik>();
                int iIterator = -1;
                int iIndeks = -1;
                this._lPrzybornik.ForEach((strPrzybornik strPozycja) =>
                {
                    ++iIterator;
                    ++iIndeks;
                    if (this.NarzedziaListBox.SelectedIndex != iIndeks)
                    {
                        strPozycja.iPozycja = iIterator;
                        lNowa.Add(strPozycja);
                    }
                    else
                        --iIterator;
                });
                this._lPrzybornik.Clear();
                this._lPrzybornik = lNowa;
                this.NarzedziaListBox.Items.RemoveAt(this.NarzedziaListBox.SelectedIndex);
                this.NazwaTextBox.Text = string.Empty;
                this.NazwaTextBox.Enabled = false;
                this.SciezkaTextBox.Text = string.Empty;
                this.SciezkaTextBox.Enabled = false;
                this.PrzegladajButton.Enabled = false;
                this.ParametrTextBox.Text = string.Empty;
                this.ParametrTextBox.Enabled = false;
            }
        }

        /// <summary>
        /// Moves the selected row and its entry up one place together. Nothing happens with no
        /// selection (-1) or on the top row. iPozycja is not changed here; saving takes positions
        /// from list order.
        /// </summary>
        private void WyzejButton_Click(object sender, EventArgs e)
        {
            this._Aktualizuj();
            int selectedIndex = this.NarzedziaListBox.SelectedIndex;
            object selectedItem = this.NarzedziaListBox.SelectedItem;
            if (selectedIndex <= 0)
                return;
            this.NarzedziaListBox.Items.RemoveAt(selectedIndex);
            this.NarzedziaListBox.Items.Insert(selectedIndex - 1, selectedItem);
            this.NarzedziaListBox.SelectedIndex = selectedIndex - 1;
            strPrzybornik strPozycja = this._lPrzybornik[selectedIndex];
            this._lPrzybornik.RemoveAt(selectedIndex);
            this._lPrzybornik.Insert(selectedIndex - 1, strPozycja);
        }

        /// <summary>
        /// Mirror of the up move: exits on the last row or with no selection, otherwise swaps the
        /// row and its entry with the next ones.
        /// </summary>
        private void NizejButton_Click(object sender, EventArgs e)
        {
            this._Aktualizuj();
            int selectedIndex = this.NarzedziaListBox.SelectedIndex;
            object selectedItem = this.NarzedziaListBox.SelectedItem;
            if (selectedIndex >= this.NarzedziaListBox.Items.Count - 1 || selectedIndex == -1)
                return;
            this.NarzedziaListBox.Items.RemoveAt(selectedIndex);
            this.NarzedziaListBox.Items.Insert(selectedIndex + 1, selectedItem);
            this.NarzedziaListBox.SelectedIndex = selectedIndex + 1;
            strPrzybornik strPozycja = this._lPrzybornik[selectedIndex];
            this._lPrzybornik.RemoveAt(selectedIndex);
            this._lPrzybornik.Insert(selectedIndex + 1, strPozycja);
        }

        /// <summary>
        /// A chosen file only replaces the path box text and marks the selected row as edited; the
        /// entry itself changes when _Aktualizuj next runs. Cancelling leaves everything as it was.
        /// </summary>
        private void PrzegladajButton_Click(object sender, EventArgs e)
        {
            this.OtworzDialog.FileName = string.Empty;
            this.OtworzDialog.ShowDialog();
            if (this.OtworzDialog.FileName == string.Empty)
                return;
            this.SciezkaTextBox.Text = this.OtworzDialog.FileName;
            this._iEdytowany = this.NarzedziaListBox.SelectedIndex;
        }

        /// <summary>
        /// Also wired to DoubleClick, so both kinds of click reload the boxes.
        /// </summary>
        private void NarzedziaListBox_Click(object sender, EventArgs e)
        {
            this._Odswiez();
        }

        /// <summary>
        /// Loads the selected entry into the boxes. _Aktualizuj must run first, or the pending
        /// edits would be overwritten: after renaming row 2 to "X" and clicking row 4, row 2 is
        /// saved as "X" before row 4 is shown. Separator rows clear and disable every box.
        /// </summary>
        private void _Odswiez()
        {
            this._Aktualizuj();
            if (this.NarzedziaListBox.SelectedIndex < 0)
                return;
            if (this.NarzedziaListBox.Items[this.NarzedziaListBox.SelectedIndex].ToString() == this._sSeparator)
            {
                this.NazwaTextBox.Text = "";
                this.NazwaTextBox.Enabled = false;
                this.SciezkaTextBox.Text = "";
                this.PrzegladajButton.Enabled = false;
                this.ParametrTextBox.Text = "";
                this.ParametrTextBox.Enabled = false;
                this.SciezkaTextBox.Enabled = false;
            }
            else
            {
                this.PrzegladajButton.Enabled = true;
                this.NazwaTextBox.Enabled = true;
                this.ParametrTextBox.Enabled = true;
                this.SciezkaTextBox.Enabled = true;
                this.NazwaTextBox.Text = this._lPrzybornik[this.NarzedziaListBox.SelectedIndex].sNazwa;
                this.SciezkaTextBox.Text = this._lPrzybornik[this.NarzedziaListBox.SelectedIndex].sPolozenie;
                this.ParametrTextBox.Text = this._lPrzybornik[this.NarzedziaListBox.SelectedIndex].sParametr;
            }
        }

        /// <summary>
        /// Writes the three boxes back into entry _iEdytowany, setting its position to that index,
        /// then clears the mark. It does nothing when no edit is pending or the list is empty.
        /// </summary>
        private void _Aktualizuj()
        {
            if (this._iEdytowany == -1 || this.NarzedziaListBox.Items.Count == 0)
                return;
            // The entry is replaced rather than changed in place, and the row text is rebuilt from
            // the name box, or from the separator text when the name box is disabled. The selection is
            // kept, as removing and inserting the row may move it.
            int iZaznaczony = this.NarzedziaListBox.SelectedIndex;
            this._lPrzybornik.RemoveAt(this._iEdytowany);
            strPrzybornik strPozycja = new strPrzybornik(this._iEdytowany, this.NazwaTextBox.Text, this.SciezkaTextBox.Text, this.ParametrTextBox.Text);
            this._lPrzybornik.Insert(this._iEdytowany, strPozycja);
            this.NarzedziaListBox.Items.RemoveAt(this._iEdytowany);
            if (this.NazwaTextBox.Enabled)
                this.NarzedziaListBox.Items.Insert(this._iEdytowany, this.NazwaTextBox.Text);
            else
                this.NarzedziaListBox.Items.Insert(this._iEdytowany, this._sSeparator);
            this.NarzedziaListBox.SelectedIndex = iZaznaczony;
            this._iEdytowany = -1;
        }

        /// <summary>
        /// Saves only when Tag is 1. The stored list is cleared before writing, so removed entries
        /// do not remain. Edits are committed when the selected row's boxes differ from its entry,
        /// though _Aktualizuj still needs _iEdytowany set. Each entry is written with its list
        /// index as position; separators keep the name "-" with empty path and parameter.
        /// </summary>
        private void PrzybornikForma_FormClosed(object sender, FormClosedEventArgs e)
        {
            if ((int)this.Tag != 1)
                return;
            int iIterator = -1;
            eltetorRejestr.eltetorWyczyscPrzybornik();
            if (this.NazwaTextBox.Enabled && this.NarzedziaListBox.SelectedIndex >= 0 && (this._lPrzybornik[this.NarzedziaListBox.SelectedIndex].sNazwa != this.NazwaTextBox.Text || this._lPrzybornik[this.NarzedziaListBox.SelectedIndex].sPolozenie != this.SciezkaTextBox.Text || this._lPrzybornik[this.NarzedziaListBox.SelectedIndex].sParametr != this.ParametrTextBox.Text))
                this._Aktualizuj();
            this._lPrzybornik.ForEach((strPrzybornik strPozycja) =>
            {
                ++iIterator;
                if (strPozycja.sNazwa != "-")
                    eltetorRejestr.eltetorZapiszDoPrzybornika(iIterator, strPozycja.sNazwa, strPozycja.sPolozenie, strPozycja.sParametr);
                else
                    eltetorRejestr.eltetorZapiszDoPrzybornika(iIterator, strPozycja.sNazwa, string.Empty, string.Empty);
            });
        }

        /// <summary>
        /// Shared with the parameter box's KeyDown. The path box is read-only, so its value changes
        /// only through browsing.
        /// </summary>
        private void NazwaTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            this._iEdytowany = this.NarzedziaListBox.SelectedIndex;
        }

        /// <summary>
        /// Keeps the boxes in step when the selection moves by keyboard.
        /// </summary>
        private void NarzedziaListBox_KeyUp(object sender, KeyEventArgs e)
        {
            this._Odswiez();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. NarzedziaListBox is owner-drawn with variable row height, so the
        /// handlers attached in the constructor do all its painting and sizing. The file dialog
        /// lists only .exe files.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PrzybornikForma));
            this.OpcjeToolStrip = new ToolStrip();
            this.ToolStripSeparator = new ToolStripSeparator();
            this.NarzedziaListBox = new ListBox();
            this.NazwaTextBox = new TextBox();
            this.SciezkaTextBox = new TextBox();
            this.SciezkaLabel = new Label();
            this.ParametrTextBox = new TextBox();
            this.ParametrLabel = new Label();
            this.NazwaLabel = new Label();
            this.OtworzDialog = new OpenFileDialog();
            this.PrzegladajButton = new Button();
            this.UsunButton = new ToolStripButton();
            this.SeparatorButton = new ToolStripButton();
            this.DodajProgramButton = new ToolStripButton();
            this.WyzejButton = new ToolStripButton();
            this.NizejButton = new ToolStripButton();
            this.OpcjeToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // OpcjeToolStrip
            // 
            this.OpcjeToolStrip.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.OpcjeToolStrip.Dock = DockStyle.Bottom;
            this.OpcjeToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.OpcjeToolStrip.Items.AddRange(new ToolStripItem[] { this.UsunButton, this.ToolStripSeparator, this.SeparatorButton, this.DodajProgramButton, this.WyzejButton, this.NizejButton });
            this.OpcjeToolStrip.Location = new Point(0, 187);
            this.OpcjeToolStrip.Name = "OpcjeToolStrip";
            this.OpcjeToolStrip.RenderMode = ToolStripRenderMode.System;
            this.OpcjeToolStrip.ShowItemToolTips = false;
            this.OpcjeToolStrip.Size = new Size(370, 28);
            this.OpcjeToolStrip.TabIndex = 1;
            // 
            // ToolStripSeparator
            // 
            this.ToolStripSeparator.Alignment = ToolStripItemAlignment.Right;
            this.ToolStripSeparator.Margin = new Padding(0, 0, 0, 5);
            this.ToolStripSeparator.Name = "ToolStripSeparator";
            this.ToolStripSeparator.Size = new Size(6, 23);
            // 
            // NarzedziaListBox
            // 
            this.NarzedziaListBox.DrawMode = DrawMode.OwnerDrawVariable;
            this.NarzedziaListBox.FormattingEnabled = true;
            this.NarzedziaListBox.Location = new Point(9, 14);
            this.NarzedziaListBox.Name = "NarzedziaListBox";
            this.NarzedziaListBox.Size = new Size(186, 160);
            this.NarzedziaListBox.TabIndex = 0;
            this.NarzedziaListBox.DoubleClick += new EventHandler(this.NarzedziaListBox_Click);
            this.NarzedziaListBox.KeyUp += new KeyEventHandler(this.NarzedziaListBox_KeyUp);
            this.NarzedziaListBox.Click += new EventHandler(this.NarzedziaListBox_Click);
            // 
            // NazwaTextBox
            // 
            this.NazwaTextBox.Enabled = false;
            this.NazwaTextBox.Location = new Point(207, 30);
            this.NazwaTextBox.Name = "NazwaTextBox";
            this.NazwaTextBox.Size = new Size(153, 21);
            this.NazwaTextBox.TabIndex = 2;
            this.NazwaTextBox.KeyDown += new KeyEventHandler(this.NazwaTextBox_KeyDown);
            // 
            // SciezkaTextBox
            // 
            this.SciezkaTextBox.Enabled = false;
            this.SciezkaTextBox.Location = new Point(207, 82);
            this.SciezkaTextBox.Name = "SciezkaTextBox";
            this.SciezkaTextBox.ReadOnly = true;
            this.SciezkaTextBox.Size = new Size(122, 21);
            this.SciezkaTextBox.TabIndex = 4;
            // 
            // SciezkaLabel
            // 
            this.SciezkaLabel.AutoSize = true;
            this.SciezkaLabel.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.SciezkaLabel.Location = new Point(204, 66);
            this.SciezkaLabel.Name = "SciezkaLabel";
            this.SciezkaLabel.Size = new Size(85, 13);
            this.SciezkaLabel.TabIndex = 3;
            this.SciezkaLabel.Text = "Ścieżka do pli&ku:";
            // 
            // ParametrTextBox
            // 
            this.ParametrTextBox.Enabled = false;
            this.ParametrTextBox.Location = new Point(207, 138);
            this.ParametrTextBox.Name = "ParametrTextBox";
            this.ParametrTextBox.Size = new Size(153, 21);
            this.ParametrTextBox.TabIndex = 6;
            this.ParametrTextBox.KeyDown += new KeyEventHandler(this.NazwaTextBox_KeyDown);
            // 
            // ParametrLabel
            // 
            this.ParametrLabel.AutoSize = true;
            this.ParametrLabel.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.ParametrLabel.Location = new Point(204, 122);
            this.ParametrLabel.Name = "ParametrLabel";
            this.ParametrLabel.Size = new Size(55, 13);
            this.ParametrLabel.TabIndex = 5;
            this.ParametrLabel.Text = "Para&metr:";
            // 
            // NazwaLabel
            // 
            this.NazwaLabel.AutoSize = true;
            this.NazwaLabel.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.NazwaLabel.Location = new Point(204, 14);
            this.NazwaLabel.Name = "NazwaLabel";
            this.NazwaLabel.Size = new Size(83, 13);
            this.NazwaLabel.TabIndex = 1;
            this.NazwaLabel.Text = "&Nazwa na liście:";
            // 
            // OtworzDialog
            // 
            this.OtworzDialog.DefaultExt = "exe";
            this.OtworzDialog.Filter = "Programy (*.exe)|*.exe";
            this.OtworzDialog.Title = "Szukaj programu...";
            // 
            // PrzegladajButton
            // 
            this.PrzegladajButton.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.PrzegladajButton.Enabled = false;
            this.PrzegladajButton.FlatAppearance.BorderSize = 0;
            this.PrzegladajButton.FlatStyle = FlatStyle.Flat;
            this.PrzegladajButton.Image = (Image)resources.GetObject("PrzegladajButton.Image");
            this.PrzegladajButton.Location = new Point(335, 82);
            this.PrzegladajButton.Name = "PrzegladajButton";
            this.PrzegladajButton.Size = new Size(25, 23);
            this.PrzegladajButton.TabIndex = 3;
            this.PrzegladajButton.UseVisualStyleBackColor = false;
            this.PrzegladajButton.Click += new EventHandler(this.PrzegladajButton_Click);
            // 
            // UsunButton
            // 
            this.UsunButton.Alignment = ToolStripItemAlignment.Right;
            this.UsunButton.Image = (Image)resources.GetObject("UsunButton.Image");
            this.UsunButton.ImageTransparentColor = Color.Magenta;
            this.UsunButton.Margin = new Padding(5, 0, 12, 5);
            this.UsunButton.Name = "UsunButton";
            this.UsunButton.Size = new Size(51, 23);
            this.UsunButton.Text = "&Usuń";
            this.UsunButton.Click += new EventHandler(this.UsunButton_Click);
            // 
            // SeparatorButton
            // 
            this.SeparatorButton.Alignment = ToolStripItemAlignment.Right;
            this.SeparatorButton.Image = (Image)resources.GetObject("SeparatorButton.Image");
            this.SeparatorButton.ImageTransparentColor = Color.Magenta;
            this.SeparatorButton.Margin = new Padding(0, 0, 5, 5);
            this.SeparatorButton.Name = "SeparatorButton";
            this.SeparatorButton.Size = new Size(105, 23);
            this.SeparatorButton.Text = "Dodaj &separator";
            this.SeparatorButton.Click += new EventHandler(this.SeparatorButton_Click);
            // 
            // DodajProgramButton
            // 
            this.DodajProgramButton.Alignment = ToolStripItemAlignment.Right;
            this.DodajProgramButton.Image = (Image)resources.GetObject("DodajProgramButton.Image");
            this.DodajProgramButton.ImageTransparentColor = Color.Magenta;
            this.DodajProgramButton.Margin = new Padding(0, 0, 5, 5);
            this.DodajProgramButton.Name = "DodajProgramButton";
            this.DodajProgramButton.Size = new Size(98, 23);
            this.DodajProgramButton.Text = "&Dodaj program";
            this.DodajProgramButton.Click += new EventHandler(this.DodajProgramButton_Click);
            // 
            // WyzejButton
            // 
            this.WyzejButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.WyzejButton.Image = (Image)resources.GetObject("WyzejButton.Image");
            this.WyzejButton.ImageTransparentColor = Color.Magenta;
            this.WyzejButton.Margin = new Padding(12, 1, 0, 5);
            this.WyzejButton.Name = "WyzejButton";
            this.WyzejButton.Size = new Size(23, 22);
            this.WyzejButton.Click += new EventHandler(this.WyzejButton_Click);
            // 
            // NizejButton
            // 
            this.NizejButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.NizejButton.Image = (Image)resources.GetObject("NizejButton.Image");
            this.NizejButton.ImageTransparentColor = Color.Magenta;
            this.NizejButton.Margin = new Padding(5, 1, 0, 5);
            this.NizejButton.Name = "NizejButton";
            this.NizejButton.Size = new Size(23, 22);
            this.NizejButton.Click += new EventHandler(this.NizejButton_Click);
            // 
            // PrzybornikForma
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(370, 215);
            this.Controls.Add(this.NazwaLabel);
            this.Controls.Add(this.PrzegladajButton);
            this.Controls.Add(this.ParametrLabel);
            this.Controls.Add(this.ParametrTextBox);
            this.Controls.Add(this.SciezkaLabel);
            this.Controls.Add(this.SciezkaTextBox);
            this.Controls.Add(this.NazwaTextBox);
            this.Controls.Add(this.NarzedziaListBox);
            this.Controls.Add(this.OpcjeToolStrip);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
            this.Name = "PrzybornikForma";
            this.FormClosed += new FormClosedEventHandler(this.PrzybornikForma_FormClosed);
            this.OpcjeToolStrip.ResumeLayout(false);
            this.OpcjeToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
