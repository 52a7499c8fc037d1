using System.Windows.Forms;
using System.Drawing;

namespace fenleRex
{
	public partial class GlownaForma : Form, eltetorInterface
	{
		private System.ComponentModel.IContainer components = null;

		//Metoda Dispose nadpisuje metodę Dispose klasy bazowej aby na pewno wyczyścić listę komponentów
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//W programie należy umieścić następującą procedurę
		//Może być ona zmodyfikowana za pomocą Projektanta formularzy systemu Windows.
		//Nie należy modyfikować jej za pomocą edytora kodu.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlownaForma));
			this.MenuToolStrip = new System.Windows.Forms.ToolStrip();
			this.SzukajLabel = new System.Windows.Forms.ToolStripLabel();
			this.SzukajComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.ZakresLabel = new System.Windows.Forms.ToolStripLabel();
			this.ZakresComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.SzukajButton = new System.Windows.Forms.ToolStripSplitButton();
			this.CaleWyrazyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.WyczyscButton = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.PomocButton = new System.Windows.Forms.ToolStripButton();
			this.ZapiszSaveDialog = new System.Windows.Forms.SaveFileDialog();
			this.SymbolLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusStrip = new System.Windows.Forms.StatusStrip();
			this.InformacjaLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.LiczbaAtomowaLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.NazwaLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.PierwiastkiImageList = new System.Windows.Forms.ImageList(this.components);
			this.PrzewodnikiImageList = new System.Windows.Forms.ImageList(this.components);
			this.MenuToolStrip.SuspendLayout();
			this.StatusStrip.SuspendLayout();
			this.SuspendLayout();
			//
			//MenuToolStrip
			//
			this.MenuToolStrip.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.MenuToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.MenuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.SzukajLabel,
				this.SzukajComboBox,
				this.ZakresLabel,
				this.ZakresComboBox,
				this.SzukajButton,
				this.WyczyscButton,
				this.ToolStripSeparator1,
				this.PomocButton
			});
			this.MenuToolStrip.Location = new System.Drawing.Point(0, 0);
			this.MenuToolStrip.Name = "MenuToolStrip";
			this.MenuToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.MenuToolStrip.Size = new System.Drawing.Size(525, 38);
			this.MenuToolStrip.TabIndex = 0;
			this.MenuToolStrip.TabStop = true;
			this.SzukajLabel.Margin = new System.Windows.Forms.Padding(5, 10, 5, 5);
			this.SzukajLabel.Name = "SzukajLabel";
			this.SzukajLabel.Size = new System.Drawing.Size(42, 23);
			this.SzukajLabel.Text = "&Szukaj:";
			this.SzukajComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.SzukajComboBox.Margin = new System.Windows.Forms.Padding(0, 10, 5, 5);
			this.SzukajComboBox.Name = "SzukajComboBox";
			this.SzukajComboBox.Size = new System.Drawing.Size(121, 23);
			this.SzukajComboBox.Sorted = true;
			this.SzukajComboBox.KeyDown += this._PierwiastekKeyDown;
			this.SzukajComboBox.TextChanged += this.SzukajComboBox_TextChanged;
			this.ZakresLabel.Margin = new System.Windows.Forms.Padding(0, 10, 5, 5);
			this.ZakresLabel.Name = "ZakresLabel";
			this.ZakresLabel.Size = new System.Drawing.Size(19, 23);
			this.ZakresLabel.Text = "&w:";
			this.ZakresComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ZakresComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZakresComboBox.Margin = new System.Windows.Forms.Padding(1, 10, 5, 5);
			this.ZakresComboBox.Name = "ZakresComboBox";
			this.ZakresComboBox.Size = new System.Drawing.Size(121, 23);
			this.ZakresComboBox.KeyDown += this._PierwiastekKeyDown;
			this.SzukajButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.SzukajButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.CaleWyrazyMenuItem });
			this.SzukajButton.Enabled = false;
			this.SzukajButton.Image = (System.Drawing.Image)resources.GetObject("SzukajButton.Image");
			this.SzukajButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SzukajButton.Margin = new System.Windows.Forms.Padding(0, 10, 5, 5);
			this.SzukajButton.Name = "SzukajButton";
			this.SzukajButton.Size = new System.Drawing.Size(32, 23);
			this.SzukajButton.ToolTipText = "Szukaj pierwiastka";
			this.SzukajButton.ButtonClick += this.SzukajButton_ButtonClick;
			this.CaleWyrazyMenuItem.Checked = true;
			this.CaleWyrazyMenuItem.CheckOnClick = true;
			this.CaleWyrazyMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CaleWyrazyMenuItem.Name = "CaleWyrazyMenuItem";
			this.CaleWyrazyMenuItem.Size = new System.Drawing.Size(157, 22);
			this.CaleWyrazyMenuItem.Text = "Tylko &całe ciągi";
			this.WyczyscButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.WyczyscButton.Enabled = false;
			this.WyczyscButton.Image = (System.Drawing.Image)resources.GetObject("WyczyscButton.Image");
			this.WyczyscButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.WyczyscButton.Margin = new System.Windows.Forms.Padding(0, 10, 5, 5);
			this.WyczyscButton.Name = "WyczyscButton";
			this.WyczyscButton.Size = new System.Drawing.Size(23, 23);
			this.WyczyscButton.ToolTipText = "Wyczyść [Ctrl+W]";
			this.WyczyscButton.Click += this.WyczyscButton_Click;
			this.ToolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 5);
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			this.PomocButton.AutoToolTip = false;
			this.PomocButton.Image = (System.Drawing.Image)resources.GetObject("PomocButton.Image");
			this.PomocButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PomocButton.Margin = new System.Windows.Forms.Padding(5, 10, 0, 5);
			this.PomocButton.Name = "PomocButton";
			this.PomocButton.Size = new System.Drawing.Size(58, 23);
			this.PomocButton.Text = "Pomo&c";
			this.PomocButton.ToolTipText = "Pomoc [F1]";
			this.PomocButton.Click += this.PomocButton_Click;
			//
			//ZapiszSaveDialog
			//
			this.ZapiszSaveDialog.DefaultExt = "txt";
			this.ZapiszSaveDialog.Filter = "Pliki tekstowe (*.txt)|*.txt|Wszystkie pliki|*.*";
			this.ZapiszSaveDialog.RestoreDirectory = true;
			//
			//SymbolLabel
			//
			this.SymbolLabel.AutoSize = false;
			this.SymbolLabel.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
			this.SymbolLabel.Name = "SymbolLabel";
			this.SymbolLabel.Size = new System.Drawing.Size(100, 17);
			this.SymbolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SymbolLabel.Visible = false;
			//
			//StatusStrip
			//
			this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.InformacjaLabel,
				this.LiczbaAtomowaLabel,
				this.SymbolLabel,
				this.NazwaLabel
			});
			this.StatusStrip.Location = new System.Drawing.Point(0, 273);
			this.StatusStrip.Name = "StatusStrip";
			this.StatusStrip.Size = new System.Drawing.Size(525, 22);
			this.StatusStrip.SizingGrip = false;
			this.StatusStrip.TabIndex = 3;
			//
			//InformacjaLabel
			//
			this.InformacjaLabel.Name = "InformacjaLabel";
			this.InformacjaLabel.Size = new System.Drawing.Size(0, 17);
			//
			//LiczbaAtomowaLabel
			//
			this.LiczbaAtomowaLabel.AutoSize = false;
			this.LiczbaAtomowaLabel.Name = "LiczbaAtomowaLabel";
			this.LiczbaAtomowaLabel.Size = new System.Drawing.Size(120, 17);
			this.LiczbaAtomowaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LiczbaAtomowaLabel.Visible = false;
			//
			//NazwaLabel
			//
			this.NazwaLabel.AutoSize = false;
			this.NazwaLabel.Name = "NazwaLabel";
			this.NazwaLabel.Size = new System.Drawing.Size(210, 17);
			this.NazwaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.NazwaLabel.Visible = false;
			//
			//PierwiastkiImageList
			//
			this.PierwiastkiImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)resources.GetObject("PierwiastkiImageList.ImageStream"));
			this.PierwiastkiImageList.TransparentColor = System.Drawing.Color.Black;
			this.PierwiastkiImageList.Images.SetKeyName(0, "1.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(1, "2.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(2, "3.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(3, "4.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(4, "5.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(5, "6.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(6, "7.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(7, "8.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(8, "9.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(9, "10.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(10, "11.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(11, "12.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(12, "13.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(13, "14.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(14, "15.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(15, "16.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(16, "17.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(17, "18.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(18, "19.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(19, "20.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(20, "21.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(21, "22.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(22, "23.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(23, "24.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(24, "25.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(25, "26.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(26, "27.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(27, "28.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(28, "29.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(29, "30.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(30, "31.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(31, "32.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(32, "33.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(33, "34.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(34, "35.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(35, "36.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(36, "37.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(37, "38.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(38, "39.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(39, "40.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(40, "41.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(41, "42.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(42, "43.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(43, "44.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(44, "45.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(45, "46.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(46, "47.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(47, "48.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(48, "49.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(49, "50.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(50, "51.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(51, "52.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(52, "53.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(53, "54.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(54, "55.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(55, "56.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(56, "57.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(57, "58.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(58, "59.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(59, "60.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(60, "61.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(61, "62.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(62, "63.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(63, "64.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(64, "65.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(65, "66.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(66, "67.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(67, "68.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(68, "69.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(69, "70.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(70, "71.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(71, "72.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(72, "73.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(73, "74.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(74, "75.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(75, "76.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(76, "77.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(77, "78.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(78, "79.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(79, "80.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(80, "81.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(81, "82.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(82, "83.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(83, "84.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(84, "85.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(85, "86.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(86, "87.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(87, "88.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(88, "89.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(89, "90.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(90, "91.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(91, "92.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(92, "93.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(93, "94.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(94, "95.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(95, "96.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(96, "97.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(97, "98.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(98, "99.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(99, "100.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(100, "101.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(101, "102.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(102, "103.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(103, "104.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(104, "105.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(105, "106.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(106, "107.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(107, "108.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(108, "109.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(109, "110.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(110, "111.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(111, "112.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(112, "113.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(113, "114.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(114, "115.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(115, "116.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(116, "117.bmp");
			this.PierwiastkiImageList.Images.SetKeyName(117, "118.bmp");
			//
			//PrzewodnikiImageList
			//
			this.PrzewodnikiImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)resources.GetObject("PrzewodnikiImageList.ImageStream"));
			this.PrzewodnikiImageList.TransparentColor = System.Drawing.Color.Black;
			this.PrzewodnikiImageList.Images.SetKeyName(0, "metale.bmp");
			this.PrzewodnikiImageList.Images.SetKeyName(1, "niemetale.bmp");
			this.PrzewodnikiImageList.Images.SetKeyName(2, "nieotrzymane.bmp");
			this.PrzewodnikiImageList.Images.SetKeyName(3, "poprzewodniki.bmp");
			//
			//GlownaForma
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(525, 295);
			this.Controls.Add(this.StatusStrip);
			this.Controls.Add(this.MenuToolStrip);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)resources.GetObject("$this.Icon"));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 320);
			this.Name = "GlownaForma";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Układ okresowy pierwiastków";
			this.Paint += this.GlownaForma_Paint;
			this.FormClosing += this.GlownaForma_FormClosing;
			this.PreviewKeyDown += this.GlownaForma_PreviewKeyDown;
			this.MenuToolStrip.ResumeLayout(false);
			this.MenuToolStrip.PerformLayout();
			this.StatusStrip.ResumeLayout(false);
			this.StatusStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
