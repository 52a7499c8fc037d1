using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace fenleRex
{
partial class FiszkaForma
{
private System.ComponentModel.IContainer components = null;

protected override void Dispose(bool disposing)
{
if (disposing && (components != null))
{
components.Dispose();
}
base.Dispose(disposing);
}

private void InitializeComponent()
{
this.components = new System.ComponentModel.Container();
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiszkaForma));
this.MenuToolStrip = new System.Windows.Forms.ToolStrip();
this.ZapiszButton = new System.Windows.Forms.ToolStripButton();
this.KopiujButton = new System.Windows.Forms.ToolStripButton();
this.DrukujButton = new System.Windows.Forms.ToolStripButton();
this.SzukajButton = new System.Windows.Forms.ToolStripButton();
this.Separator1 = new System.Windows.Forms.ToolStripSeparator();
this.WygladButton = new System.Windows.Forms.ToolStripButton();
this.Separator2 = new System.Windows.Forms.ToolStripSeparator();
this.PomocButton = new System.Windows.Forms.ToolStripButton();
this.KierunkiToolStrip = new System.Windows.Forms.ToolStrip();
this.SzczegolyButton = new System.Windows.Forms.ToolStripButton();
this.OpisButton = new System.Windows.Forms.ToolStripButton();
this.NotesButton = new System.Windows.Forms.ToolStripButton();
this.Separator3 = new System.Windows.Forms.ToolStripSeparator();
this.PierwszyButton = new System.Windows.Forms.ToolStripButton();
this.PoprzedniButton = new System.Windows.Forms.ToolStripButton();
this.NastepnyButton = new System.Windows.Forms.ToolStripButton();
this.OstatniButton = new System.Windows.Forms.ToolStripButton();
this.SeparatorPanel = new System.Windows.Forms.Panel();
this.NotatnikRichTextBox = new System.Windows.Forms.RichTextBox();
this.NotatkiMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
this.WytnijMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.KopiujMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.WklejMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.UsunMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.NotatkiMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
this.ZaznaczMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.NotatkiMenuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
this.UsunNotatkeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
this.PrzegladarkaPanel = new System.Windows.Forms.Panel();
this.PrzegladarkaWebBrowser = new System.Windows.Forms.WebBrowser();
this.ZapiszSaveDialog = new System.Windows.Forms.SaveFileDialog();
this.MenuToolStrip.SuspendLayout();
this.KierunkiToolStrip.SuspendLayout();
this.SeparatorPanel.SuspendLayout();
this.NotatkiMenuStrip.SuspendLayout();
this.PrzegladarkaPanel.SuspendLayout();
this.SuspendLayout();
//
// MenuToolStrip
//
this.MenuToolStrip.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
this.MenuToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
this.MenuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.ZapiszButton,
this.KopiujButton,
this.DrukujButton,
this.SzukajButton,
this.Separator1,
this.WygladButton,
this.Separator2,
this.PomocButton});
this.MenuToolStrip.Location = new System.Drawing.Point(0, 0);
this.MenuToolStrip.Name = "MenuToolStrip";
this.MenuToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
this.MenuToolStrip.Size = new System.Drawing.Size(492, 38);
this.MenuToolStrip.TabIndex = 1;
this.MenuToolStrip.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.FiszkaForma_PreviewKeyDown);
//
// ZapiszButton
//
this.ZapiszButton.Image = ((System.Drawing.Image)(resources.GetObject("ZapiszButton.Image")));
this.ZapiszButton.ImageTransparentColor = System.Drawing.Color.Magenta;
this.ZapiszButton.Margin = new System.Windows.Forms.Padding(5, 10, 0, 5);
this.ZapiszButton.Name = "ZapiszButton";
this.ZapiszButton.Size = new System.Drawing.Size(57, 23);
this.ZapiszButton.Text = "&Zapisz";
this.ZapiszButton.ToolTipText = "Zapisz tekst do pliku [Ctrl+S]";
this.ZapiszButton.Click += new System.EventHandler(this.ZapiszButton_Click);
//
// KopiujButton
//
this.KopiujButton.Image = ((System.Drawing.Image)(resources.GetObject("KopiujButton.Image")));
this.KopiujButton.ImageTransparentColor = System.Drawing.Color.Magenta;
this.KopiujButton.Margin = new System.Windows.Forms.Padding(5, 10, 0, 5);
this.KopiujButton.Name = "KopiujButton";
this.KopiujButton.Size = new System.Drawing.Size(56, 23);
this.KopiujButton.Text = "&Kopiuj";
this.KopiujButton.ToolTipText = "Kopiuj tekst do schowka [Ctrl+C]";
this.KopiujButton.Click += new System.EventHandler(this.KopiujButton_Click);
//
// DrukujButton
//
this.DrukujButton.Image = ((System.Drawing.Image)(resources.GetObject("DrukujButton.Image")));
this.DrukujButton.ImageTransparentColor = System.Drawing.Color.Magenta;
this.DrukujButton.Margin = new System.Windows.Forms.Padding(5, 10, 0, 5);
this.DrukujButton.Name = "DrukujButton";
this.DrukujButton.Size = new System.Drawing.Size(58, 23);
this.DrukujButton.Text = "&Drukuj";
this.DrukujButton.ToolTipText = "Drukuj tekst [Ctrl+P]";
this.DrukujButton.Click += new System.EventHandler(this.DrukujButton_Click);
//
// SzukajButton
//
this.SzukajButton.Image = ((System.Drawing.Image)(resources.GetObject("SzukajButton.Image")));
this.SzukajButton.ImageTransparentColor = System.Drawing.Color.Magenta;
this.SzukajButton.Margin = new System.Windows.Forms.Padding(5, 10, 0, 5);
this.SzukajButton.Name = "SzukajButton";
this.SzukajButton.Size = new System.Drawing.Size(58, 23);
this.SzukajButton.Text = "&Szukaj";
this.SzukajButton.ToolTipText = "Szukaj w tekście [Ctrl+f]";
this.SzukajButton.Click += new System.EventHandler(this.SzukajButton_Click);
//
// Separator1
//
this.Separator1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 5);
this.Separator1.Name = "Separator1";
this.Separator1.Size = new System.Drawing.Size(6, 23);
//
// WygladButton
//
this.WygladButton.Image = ((System.Drawing.Image)(resources.GetObject("WygladButton.Image")));
this.WygladButton.ImageTransparentColor = System.Drawing.Color.Magenta;
this.WygladButton.Margin = new System.Windows.Forms.Padding(5, 10, 0, 5);
this.WygladButton.Name = "WygladButton";
this.WygladButton.Size = new System.Drawing.Size(63, 23);
this.WygladButton.Text = "&Wygląd";
this.WygladButton.ToolTipText = "Dostosuj wygląd dokumentu [Ctrl+D]";
this.WygladButton.Click += new System.EventHandler(this.WygladButton_Click);
//
// Separator2
//
this.Separator2.Margin = new System.Windows.Forms.Padding(0, 10, 0, 5);
this.Separator2.Name = "Separator2";
this.Separator2.Size = new System.Drawing.Size(6, 23);
//
// PomocButton
//
this.PomocButton.AutoToolTip = false;
this.PomocButton.Image = ((System.Drawing.Image)(resources.GetObject("PomocButton.Image")));
this.PomocButton.ImageTransparentColor = System.Drawing.Color.Magenta;
this.PomocButton.Margin = new System.Windows.Forms.Padding(5, 10, 0, 5);
this.PomocButton.Name = "PomocButton";
this.PomocButton.Size = new System.Drawing.Size(58, 23);
this.PomocButton.Text = "Pomo&c";
this.PomocButton.ToolTipText = "Pomoc [F1]";
this.PomocButton.Click += new System.EventHandler(this.PomocButton_Click);
//
// KierunkiToolStrip
//
this.KierunkiToolStrip.AutoSize = false;
this.KierunkiToolStrip.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
this.KierunkiToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
this.KierunkiToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
this.KierunkiToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.SzczegolyButton,
this.OpisButton,
this.NotesButton,
this.Separator3,
this.PierwszyButton,
this.PoprzedniButton,
this.NastepnyButton,
this.OstatniButton});
this.KierunkiToolStrip.Location = new System.Drawing.Point(0, 255);
this.KierunkiToolStrip.Name = "KierunkiToolStrip";
this.KierunkiToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
this.KierunkiToolStrip.Size = new System.Drawing.Size(492, 38);
this.KierunkiToolStrip.TabIndex = 2;
this.KierunkiToolStrip.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.FiszkaForma_PreviewKeyDown);
//
// SzczegolyButton
//
this.SzczegolyButton.CheckOnClick = true;
this.SzczegolyButton.Image = ((System.Drawing.Image)(resources.GetObject("SzczegolyButton.Image")));
this.SzczegolyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
this.SzczegolyButton.Margin = new System.Windows.Forms.Padding(5, 5, 0, 10);
this.SzczegolyButton.Name = "SzczegolyButton";
this.SzczegolyButton.Size = new System.Drawing.Size(75, 23);
this.SzczegolyButton.Tag = "1";
this.SzczegolyButton.Text = "Szcz&egóły";
this.SzczegolyButton.ToolTipText = "Szczegóły [F5]";
this.SzczegolyButton.Click += new System.EventHandler(this.ZakladkiButton);
//
// OpisButton
//
this.OpisButton.CheckOnClick = true;
this.OpisButton.Image = ((System.Drawing.Image)(resources.GetObject("OpisButton.Image")));
this.OpisButton.ImageTransparentColor = System.Drawing.Color.Magenta;
this.OpisButton.Margin = new System.Windows.Forms.Padding(5, 5, 0, 10);
this.OpisButton.Name = "OpisButton";
this.OpisButton.Size = new System.Drawing.Size(107, 23);
this.OpisButton.Tag = "2";
this.OpisButton.Text = "Cha&rakterystyka";
this.OpisButton.ToolTipText = "Charakterystyka [F6]";
this.OpisButton.Click += new System.EventHandler(this.ZakladkiButton);
//
// NotesButton
//
this.NotesButton.CheckOnClick = true;
this.NotesButton.Image = ((System.Drawing.Image)(resources.GetObject("NotesButton.Image")));
this.NotesButton.ImageTransparentColor = System.Drawing.Color.Magenta;
this.NotesButton.Margin = new System.Windows.Forms.Padding(5, 5, 0, 10);
this.NotesButton.Name = "NotesButton";
this.NotesButton.Size = new System.Drawing.Size(55, 23);
this.NotesButton.Tag = "3";
this.NotesButton.Text = "&Notes";
this.NotesButton.ToolTipText = "Notes [F7]";
this.NotesButton.Click += new System.EventHandler(this.ZakladkiButton);
//
// Separator3
//
this.Separator3.Margin = new System.Windows.Forms.Padding(5, 5, 0, 10);
this.Separator3.Name = "Separator3";
this.Separator3.Size = new System.Drawing.Size(6, 23);
//
// PierwszyButton
//
this.PierwszyButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
this.PierwszyButton.Image = ((System.Drawing.Image)(resources.GetObject("PierwszyButton.Image")));
this.PierwszyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
this.PierwszyButton.Margin = new System.Windows.Forms.Padding(5, 5, 0, 10);
this.PierwszyButton.Name = "PierwszyButton";
this.PierwszyButton.Size = new System.Drawing.Size(23, 23);
this.PierwszyButton.ToolTipText = "Przejdź do pierwszego pierwiastka [Home]";
this.PierwszyButton.Click += new System.EventHandler(this.KierunekPrzycisk);
//
// PoprzedniButton
//
this.PoprzedniButton.Image = ((System.Drawing.Image)(resources.GetObject("PoprzedniButton.Image")));
this.PoprzedniButton.ImageTransparentColor = System.Drawing.Color.Magenta;
this.PoprzedniButton.Margin = new System.Windows.Forms.Padding(5, 5, 0, 10);
this.PoprzedniButton.Name = "PoprzedniButton";
this.PoprzedniButton.Size = new System.Drawing.Size(74, 23);
this.PoprzedniButton.Text = "Poprze&dni";
this.PoprzedniButton.ToolTipText = "Poprzedni pierwiastek [Strzałka w Lewo]";
this.PoprzedniButton.Click += new System.EventHandler(this.KierunekPrzycisk);
//
// NastepnyButton
//
this.NastepnyButton.Image = ((System.Drawing.Image)(resources.GetObject("NastepnyButton.Image")));
this.NastepnyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
this.NastepnyButton.Margin = new System.Windows.Forms.Padding(5, 5, 0, 10);
this.NastepnyButton.Name = "NastepnyButton";
this.NastepnyButton.Size = new System.Drawing.Size(73, 23);
this.NastepnyButton.Text = "N&astępny";
this.NastepnyButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
this.NastepnyButton.ToolTipText = "Następny pierwiastek [Strzałka w Prawo]";
this.NastepnyButton.Click += new System.EventHandler(this.KierunekPrzycisk);
//
// OstatniButton
//
this.OstatniButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
this.OstatniButton.Image = ((System.Drawing.Image)(resources.GetObject("OstatniButton.Image")));
this.OstatniButton.ImageTransparentColor = System.Drawing.Color.Magenta;
this.OstatniButton.Margin = new System.Windows.Forms.Padding(5, 5, 0, 10);
this.OstatniButton.Name = "OstatniButton";
this.OstatniButton.Size = new System.Drawing.Size(23, 23);
this.OstatniButton.ToolTipText = "Przejdź do ostatniego pierwiastka [End]";
this.OstatniButton.Click += new System.EventHandler(this.KierunekPrzycisk);
//
// SeparatorPanel
//
this.SeparatorPanel.AutoSize = true;
this.SeparatorPanel.Controls.Add(this.NotatnikRichTextBox);
this.SeparatorPanel.Controls.Add(this.PrzegladarkaPanel);
this.SeparatorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
this.SeparatorPanel.Location = new System.Drawing.Point(0, 38);
this.SeparatorPanel.Name = "SeparatorPanel";
this.SeparatorPanel.Padding = new System.Windows.Forms.Padding(5);
this.SeparatorPanel.Size = new System.Drawing.Size(492, 217);
this.SeparatorPanel.TabIndex = 0;
this.SeparatorPanel.TabStop = true;
this.SeparatorPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.FiszkaForma_PreviewKeyDown);
//
// NotatnikRichTextBox
//
this.NotatnikRichTextBox.ContextMenuStrip = this.NotatkiMenuStrip;
this.NotatnikRichTextBox.DetectUrls = false;
this.NotatnikRichTextBox.Location = new System.Drawing.Point(247, 8);
this.NotatnikRichTextBox.Name = "NotatnikRichTextBox";
this.NotatnikRichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
this.NotatnikRichTextBox.ShowSelectionMargin = true;
this.NotatnikRichTextBox.Size = new System.Drawing.Size(233, 202);
this.NotatnikRichTextBox.TabIndex = 2;
this.NotatnikRichTextBox.Text = "";
this.NotatnikRichTextBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.FiszkaForma_PreviewKeyDown);
this.NotatnikRichTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NotatnikRichTextBox_KeyPress);
this.NotatnikRichTextBox.TextChanged += new System.EventHandler(this.NotatnikRichTextBox_TextChanged);
//
// NotatkiMenuStrip
//
this.NotatkiMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.WytnijMenuItem,
this.KopiujMenuItem,
this.WklejMenuItem,
this.UsunMenuItem,
this.NotatkiMenuSeparator1,
this.ZaznaczMenuItem,
this.NotatkiMenuSeparator2,
this.UsunNotatkeMenuItem});
this.NotatkiMenuStrip.Name = "NotatkiMenuStrip";
this.NotatkiMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
this.NotatkiMenuStrip.Size = new System.Drawing.Size(211, 148);
this.NotatkiMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.NotatkiMenuStrip_Opening);
//
// WytnijMenuItem
//
this.WytnijMenuItem.Name = "WytnijMenuItem";
this.WytnijMenuItem.ShortcutKeyDisplayString = "";
this.WytnijMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
this.WytnijMenuItem.Size = new System.Drawing.Size(210, 22);
this.WytnijMenuItem.Text = "&Wytnij";
this.WytnijMenuItem.Click += new System.EventHandler(this.WytnijMenuItem_Click);
//
// KopiujMenuItem
//
this.KopiujMenuItem.Name = "KopiujMenuItem";
this.KopiujMenuItem.ShortcutKeyDisplayString = "";
this.KopiujMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
this.KopiujMenuItem.Size = new System.Drawing.Size(210, 22);
this.KopiujMenuItem.Text = "&Kopiuj";
this.KopiujMenuItem.Click += new System.EventHandler(this.KopiujMenuItem_Click);
//
// WklejMenuItem
//
this.WklejMenuItem.Name = "WklejMenuItem";
this.WklejMenuItem.ShortcutKeyDisplayString = "";
this.WklejMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
this.WklejMenuItem.Size = new System.Drawing.Size(210, 22);
this.WklejMenuItem.Text = "Wkl&ej";
this.WklejMenuItem.Click += new System.EventHandler(this.WklejMenuItem_Click);
//
// UsunMenuItem
//
this.UsunMenuItem.Name = "UsunMenuItem";
this.UsunMenuItem.ShortcutKeyDisplayString = "";
this.UsunMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
this.UsunMenuItem.Size = new System.Drawing.Size(210, 22);
this.UsunMenuItem.Text = "&Usuń";
this.UsunMenuItem.Click += new System.EventHandler(this.UsunMenuItem_Click);
//
// NotatkiMenuSeparator1
//
this.NotatkiMenuSeparator1.Name = "NotatkiMenuSeparator1";
this.NotatkiMenuSeparator1.Size = new System.Drawing.Size(207, 6);
//
// ZaznaczMenuItem
//
this.ZaznaczMenuItem.Name = "ZaznaczMenuItem";
this.ZaznaczMenuItem.ShortcutKeyDisplayString = "";
this.ZaznaczMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
this.ZaznaczMenuItem.Size = new System.Drawing.Size(210, 22);
this.ZaznaczMenuItem.Text = "&Zaznacz wszystko";
this.ZaznaczMenuItem.Click += new System.EventHandler(this.ZaznaczMenuItem_Click);
//
// NotatkiMenuSeparator2
//
this.NotatkiMenuSeparator2.Name = "NotatkiMenuSeparator2";
this.NotatkiMenuSeparator2.Size = new System.Drawing.Size(207, 6);
//
// UsunNotatkeMenuItem
//
this.UsunNotatkeMenuItem.Name = "UsunNotatkeMenuItem";
this.UsunNotatkeMenuItem.ShortcutKeyDisplayString = "";
this.UsunNotatkeMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
| System.Windows.Forms.Keys.Back)
| System.Windows.Forms.Keys.Space)
| System.Windows.Forms.Keys.Control)));
this.UsunNotatkeMenuItem.Size = new System.Drawing.Size(210, 22);
this.UsunNotatkeMenuItem.Text = "Usuń &notatkę";
this.UsunNotatkeMenuItem.Click += new System.EventHandler(this.UsunNotatkeMenuItem_Click);
//
// PrzegladarkaPanel
//
this.PrzegladarkaPanel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
this.PrzegladarkaPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.PrzegladarkaPanel.Controls.Add(this.PrzegladarkaWebBrowser);
this.PrzegladarkaPanel.Location = new System.Drawing.Point(5, 5);
this.PrzegladarkaPanel.Name = "PrzegladarkaPanel";
this.PrzegladarkaPanel.Size = new System.Drawing.Size(236, 207);
this.PrzegladarkaPanel.TabIndex = 1;
this.PrzegladarkaPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.FiszkaForma_PreviewKeyDown);
//
// PrzegladarkaWebBrowser
//
this.PrzegladarkaWebBrowser.AllowWebBrowserDrop = false;
this.PrzegladarkaWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
this.PrzegladarkaWebBrowser.IsWebBrowserContextMenuEnabled = false;
this.PrzegladarkaWebBrowser.Location = new System.Drawing.Point(0, 0);
this.PrzegladarkaWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
this.PrzegladarkaWebBrowser.Name = "PrzegladarkaWebBrowser";
this.PrzegladarkaWebBrowser.Size = new System.Drawing.Size(232, 203);
this.PrzegladarkaWebBrowser.TabIndex = 0;
this.PrzegladarkaWebBrowser.Url = new System.Uri("", System.UriKind.Relative);
this.PrzegladarkaWebBrowser.Visible = false;
this.PrzegladarkaWebBrowser.WebBrowserShortcutsEnabled = false;
this.PrzegladarkaWebBrowser.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.FiszkaForma_PreviewKeyDown);
//
// ZapiszSaveDialog
//
this.ZapiszSaveDialog.DefaultExt = "txt";
this.ZapiszSaveDialog.Filter = "Pliki tekstowe (*.txt)|*.txt|Wszystkie pliki|*.*";
this.ZapiszSaveDialog.RestoreDirectory = true;
//
// FiszkaForma
//
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(492, 293);
this.Controls.Add(this.SeparatorPanel);
this.Controls.Add(this.KierunkiToolStrip);
this.Controls.Add(this.MenuToolStrip);
this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
this.MinimumSize = new System.Drawing.Size(500, 320);
this.Name = "FiszkaForma";
this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
this.Text = "Informacje o pierwiastku";
this.Load += new System.EventHandler(this.FiszkaForma_Load);
this.Shown += new System.EventHandler(this.FiszkaForma_Shown);
this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FiszkaForma_FormClosing);
this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.FiszkaForma_PreviewKeyDown);
this.MenuToolStrip.ResumeLayout(false);
this.MenuToolStrip.PerformLayout();
this.KierunkiToolStrip.ResumeLayout(false);
this.KierunkiToolStrip.PerformLayout();
this.SeparatorPanel.ResumeLayout(false);
this.NotatkiMenuStrip.ResumeLayout(false);
this.PrzegladarkaPanel.ResumeLayout(false);
this.ResumeLayout(false);
this.PerformLayout();

}
}
}
