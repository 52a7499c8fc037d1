#region using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Syvalor.Properties;

#endregion

namespace Syvalor
{
	partial class PomocForma
	{
		#region Components

		private SplitContainer SplitContainer;
		private TreeView KategorieTreeView;
		private ImageList PozycjeImageList;
		private Panel SeparatorPanel;
		private TextBox SzukajTextBox;
		private Panel PrzegladarkaPanel;
		public WebBrowser PrzegladarkaWebBrowser;
		private ToolStripStatusLabel IloscRekordowLabel;
		private StatusStrip StatusStrip;
		private ToolStripSeparator ToolStripSeparator1;
		private ToolStripButton WygladButton;
		private ToolStripButton SkorowidzButton;
		private ToolStrip MenuToolStrip;
		private ToolStripButton SzukajTekstuButton;
		private ToolStripSeparator ToolStripSeparator2;
		private SaveFileDialog ZapiszSaveDialog;
		private ToolStripSeparator ToolStripSeparator3;
		private ToolStripButton WsteczButton;
		private ToolStripButton DalejButton;


		#endregion Components



		#region Atrybuty

		private IContainer components = null;

		#endregion //Atrybuty



		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();

			base.Dispose(disposing);
		}

		#endregion //Dispose



		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PomocForma));
			this.SplitContainer = new System.Windows.Forms.SplitContainer();
			this.KategorieTreeView = new System.Windows.Forms.TreeView();
			this.PozycjeImageList = new System.Windows.Forms.ImageList(this.components);
			this.SeparatorPanel = new System.Windows.Forms.Panel();
			this.SzukajTextBox = new System.Windows.Forms.TextBox();
			this.PrzegladarkaPanel = new System.Windows.Forms.Panel();
			this.PrzegladarkaWebBrowser = new System.Windows.Forms.WebBrowser();
			this.IloscRekordowLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusStrip = new System.Windows.Forms.StatusStrip();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.WygladButton = new System.Windows.Forms.ToolStripButton();
			this.SkorowidzButton = new System.Windows.Forms.ToolStripButton();
			this.MenuToolStrip = new System.Windows.Forms.ToolStrip();
			this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.WsteczButton = new System.Windows.Forms.ToolStripButton();
			this.DalejButton = new System.Windows.Forms.ToolStripButton();
			this.SzukajTekstuButton = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.ZapiszSaveDialog = new System.Windows.Forms.SaveFileDialog();
			this.SplitContainer.Panel1.SuspendLayout();
			this.SplitContainer.Panel2.SuspendLayout();
			this.SplitContainer.SuspendLayout();
			this.PrzegladarkaPanel.SuspendLayout();
			this.StatusStrip.SuspendLayout();
			this.MenuToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// SplitContainer
			// 
			this.SplitContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.SplitContainer.Location = new System.Drawing.Point(0, 38);
			this.SplitContainer.Name = "SplitContainer";
			// 
			// SplitContainer.Panel1
			// 
			this.SplitContainer.Panel1.Controls.Add(this.KategorieTreeView);
			this.SplitContainer.Panel1.Controls.Add(this.SeparatorPanel);
			this.SplitContainer.Panel1.Controls.Add(this.SzukajTextBox);
			this.SplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(10, 5, 3, 10);
			this.SplitContainer.Panel1MinSize = 120;
			// 
			// SplitContainer.Panel2
			// 
			this.SplitContainer.Panel2.Controls.Add(this.PrzegladarkaPanel);
			this.SplitContainer.Panel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.SplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(3, 5, 10, 13);
			this.SplitContainer.Panel2MinSize = 120;
			this.SplitContainer.Size = new System.Drawing.Size(492, 233);
			this.SplitContainer.SplitterDistance = 172;
			this.SplitContainer.TabIndex = 0;
			this.SplitContainer.TabStop = false;
			this.SplitContainer.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PomocForma_PreviewKeyDown);
			// 
			// KategorieTreeView
			// 
			this.KategorieTreeView.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.KategorieTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.KategorieTreeView.FullRowSelect = true;
			this.KategorieTreeView.HideSelection = false;
			this.KategorieTreeView.HotTracking = true;
			this.KategorieTreeView.ImageIndex = 0;
			this.KategorieTreeView.ImageList = this.PozycjeImageList;
			this.KategorieTreeView.Location = new System.Drawing.Point(10, 36);
			this.KategorieTreeView.Name = "KategorieTreeView";
			this.KategorieTreeView.SelectedImageIndex = 0;
			this.KategorieTreeView.Size = new System.Drawing.Size(159, 187);
			this.KategorieTreeView.TabIndex = 2;
			this.KategorieTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.KategorieTreeView_AfterSelect);
			this.KategorieTreeView.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PomocForma_PreviewKeyDown);
			this.KategorieTreeView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SzukajTextBox_KeyPress);
			// 
			// PozycjeImageList
			// 
			this.PozycjeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("PozycjeImageList.ImageStream")));
			this.PozycjeImageList.TransparentColor = System.Drawing.Color.Green;
			this.PozycjeImageList.Images.SetKeyName(0, "pomoc_temat.bmp");
			this.PozycjeImageList.Images.SetKeyName(1, "pomoc_artykul.bmp");
			this.PozycjeImageList.Images.SetKeyName(2, "pomoc_zaznaczony.bmp");
			// 
			// SeparatorPanel
			// 
			this.SeparatorPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.SeparatorPanel.Location = new System.Drawing.Point(10, 26);
			this.SeparatorPanel.Name = "SeparatorPanel";
			this.SeparatorPanel.Size = new System.Drawing.Size(159, 10);
			this.SeparatorPanel.TabIndex = 1;
			// 
			// SzukajTextBox
			// 
			this.SzukajTextBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.SzukajTextBox.Location = new System.Drawing.Point(10, 5);
			this.SzukajTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.SzukajTextBox.Name = "SzukajTextBox";
			this.SzukajTextBox.Size = new System.Drawing.Size(159, 21);
			this.SzukajTextBox.TabIndex = 0;
			this.SzukajTextBox.TextChanged += new System.EventHandler(this.SzukajTextBox_TextChanged);
			this.SzukajTextBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PomocForma_PreviewKeyDown);
			this.SzukajTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SzukajTextBox_KeyPress);
			// 
			// PrzegladarkaPanel
			// 
			this.PrzegladarkaPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.PrzegladarkaPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PrzegladarkaPanel.Controls.Add(this.PrzegladarkaWebBrowser);
			this.PrzegladarkaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PrzegladarkaPanel.Location = new System.Drawing.Point(3, 5);
			this.PrzegladarkaPanel.Name = "PrzegladarkaPanel";
			this.PrzegladarkaPanel.Size = new System.Drawing.Size(303, 215);
			this.PrzegladarkaPanel.TabIndex = 0;
			// 
			// PrzegladarkaWebBrowser
			// 
			this.PrzegladarkaWebBrowser.AllowWebBrowserDrop = false;
			this.PrzegladarkaWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PrzegladarkaWebBrowser.IsWebBrowserContextMenuEnabled = false;
			this.PrzegladarkaWebBrowser.Location = new System.Drawing.Point(0, 0);
			this.PrzegladarkaWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.PrzegladarkaWebBrowser.Name = "PrzegladarkaWebBrowser";
			this.PrzegladarkaWebBrowser.Size = new System.Drawing.Size(299, 211);
			this.PrzegladarkaWebBrowser.TabIndex = 0;
			this.PrzegladarkaWebBrowser.Url = new System.Uri("", System.UriKind.Relative);
			this.PrzegladarkaWebBrowser.Visible = false;
			this.PrzegladarkaWebBrowser.WebBrowserShortcutsEnabled = false;
			this.PrzegladarkaWebBrowser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.PrzegladarkaWebBrowser_Navigating);
			this.PrzegladarkaWebBrowser.NewWindow += new System.ComponentModel.CancelEventHandler(this.PrzegladarkaWebBrowser_NewWindow);
			this.PrzegladarkaWebBrowser.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PomocForma_PreviewKeyDown);
			// 
			// IloscRekordowLabel
			// 
			this.IloscRekordowLabel.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
			this.IloscRekordowLabel.Name = "IloscRekordowLabel";
			this.IloscRekordowLabel.Size = new System.Drawing.Size(112, 17);
			this.IloscRekordowLabel.Text = "Wszystkich tematów: ";
			// 
			// StatusStrip
			// 
			this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IloscRekordowLabel});
			this.StatusStrip.Location = new System.Drawing.Point(0, 271);
			this.StatusStrip.Name = "StatusStrip";
			this.StatusStrip.Size = new System.Drawing.Size(492, 22);
			this.StatusStrip.TabIndex = 6;
			this.StatusStrip.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PomocForma_PreviewKeyDown);
			// 
			// ToolStripSeparator1
			// 
			this.ToolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 5);
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// WygladButton
			// 
			this.WygladButton.AutoToolTip = false;
			this.WygladButton.Image = ((System.Drawing.Image)(resources.GetObject("WygladButton.Image")));
			this.WygladButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.WygladButton.Margin = new System.Windows.Forms.Padding(5, 10, 0, 5);
			this.WygladButton.Name = "WygladButton";
			this.WygladButton.Size = new System.Drawing.Size(63, 23);
			this.WygladButton.Text = "&Wygląd";
			this.WygladButton.ToolTipText = "Dostosuj wygląd dokumentu [Ctrl+D]";
			this.WygladButton.Click += new System.EventHandler(this.WygladButton_Click);
			// 
			// SkorowidzButton
			// 
			this.SkorowidzButton.AutoToolTip = false;
			this.SkorowidzButton.Image = ((System.Drawing.Image)(resources.GetObject("SkorowidzButton.Image")));
			this.SkorowidzButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SkorowidzButton.Margin = new System.Windows.Forms.Padding(10, 10, 5, 5);
			this.SkorowidzButton.Name = "SkorowidzButton";
			this.SkorowidzButton.Size = new System.Drawing.Size(23, 23);
			this.SkorowidzButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.SkorowidzButton.ToolTipText = "Pokaż lub schowaj listę terminów [Ctrl+L]";
			this.SkorowidzButton.Click += new System.EventHandler(this.SkorowidzButton_Click);
			// 
			// MenuToolStrip
			// 
			this.MenuToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.MenuToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.MenuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SkorowidzButton,
            this.ToolStripSeparator3,
            this.WsteczButton,
            this.DalejButton,
            this.ToolStripSeparator1,
            this.SzukajTekstuButton,
            this.ToolStripSeparator2,
            this.WygladButton});
			this.MenuToolStrip.Location = new System.Drawing.Point(0, 0);
			this.MenuToolStrip.Name = "MenuToolStrip";
			this.MenuToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.MenuToolStrip.Size = new System.Drawing.Size(492, 38);
			this.MenuToolStrip.TabIndex = 5;
			this.MenuToolStrip.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PomocForma_PreviewKeyDown);
			// 
			// ToolStripSeparator3
			// 
			this.ToolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 10, 0, 5);
			this.ToolStripSeparator3.Name = "ToolStripSeparator3";
			this.ToolStripSeparator3.Size = new System.Drawing.Size(6, 23);
			// 
			// WsteczButton
			// 
			this.WsteczButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.WsteczButton.Enabled = false;
			this.WsteczButton.Image = ((System.Drawing.Image)(resources.GetObject("WsteczButton.Image")));
			this.WsteczButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.WsteczButton.Margin = new System.Windows.Forms.Padding(5, 10, 5, 5);
			this.WsteczButton.Name = "WsteczButton";
			this.WsteczButton.Size = new System.Drawing.Size(23, 23);
			this.WsteczButton.ToolTipText = "Wstecz";
			this.WsteczButton.Click += new System.EventHandler(this.NawigacjaButton_Click);
			// 
			// DalejButton
			// 
			this.DalejButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.DalejButton.Enabled = false;
			this.DalejButton.Image = ((System.Drawing.Image)(resources.GetObject("DalejButton.Image")));
			this.DalejButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.DalejButton.Margin = new System.Windows.Forms.Padding(5, 10, 5, 5);
			this.DalejButton.Name = "DalejButton";
			this.DalejButton.Size = new System.Drawing.Size(23, 23);
			this.DalejButton.ToolTipText = "Dalej";
			this.DalejButton.Click += new System.EventHandler(this.NawigacjaButton_Click);
			// 
			// SzukajTekstuButton
			// 
			this.SzukajTekstuButton.AutoToolTip = false;
			this.SzukajTekstuButton.Image = ((System.Drawing.Image)(resources.GetObject("SzukajTekstuButton.Image")));
			this.SzukajTekstuButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SzukajTekstuButton.Margin = new System.Windows.Forms.Padding(5, 10, 5, 5);
			this.SzukajTekstuButton.Name = "SzukajTekstuButton";
			this.SzukajTekstuButton.Size = new System.Drawing.Size(58, 23);
			this.SzukajTekstuButton.Text = "&Szukaj";
			this.SzukajTekstuButton.ToolTipText = "Szukaj w tekście [Ctrl+F]";
			this.SzukajTekstuButton.Click += new System.EventHandler(this.SzukajTekstuButton_Click);
			// 
			// ToolStripSeparator2
			// 
			this.ToolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 10, 0, 5);
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 23);
			// 
			// ZapiszSaveDialog
			// 
			this.ZapiszSaveDialog.DefaultExt = "txt";
			this.ZapiszSaveDialog.Filter = "Pliki tekstowe (*.txt)|*.txt|Wszystkie pliki|*.*";
			this.ZapiszSaveDialog.RestoreDirectory = true;
			// 
			// PomocForma
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::Syvalor.Properties.Resources.syvalor_faktura;
			this.ClientSize = new System.Drawing.Size(492, 293);
			this.Controls.Add(this.SplitContainer);
			this.Controls.Add(this.StatusStrip);
			this.Controls.Add(this.MenuToolStrip);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(500, 320);
			this.Name = "PomocForma";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Pomoc";
			this.Load += new System.EventHandler(this.PomocForma_Load);
			this.Shown += new System.EventHandler(this.PomocForma_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PomocForma_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PomocForma_FormClosing);
			this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PomocForma_PreviewKeyDown);
			this.SplitContainer.Panel1.ResumeLayout(false);
			this.SplitContainer.Panel1.PerformLayout();
			this.SplitContainer.Panel2.ResumeLayout(false);
			this.SplitContainer.ResumeLayout(false);
			this.PrzegladarkaPanel.ResumeLayout(false);
			this.StatusStrip.ResumeLayout(false);
			this.StatusStrip.PerformLayout();
			this.MenuToolStrip.ResumeLayout(false);
			this.MenuToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion //Windows Form Designer
	}
}
