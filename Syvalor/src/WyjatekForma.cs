/*
 * Shows a fatal-error dialog for the exception passed to the constructor. It first appends that
 * exception, with product name, version and timestamp, to a log file, then builds the controls and
 * shows the exception's message read-only. The toolbar copies that message to the clipboard or
 * closes the dialog. The link label asks for consent and posts the full exception text to a report
 * address. Closing the form by any route exits the process with code 1, and a successful report
 * exits it directly.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.IO;
using System.Text;
using System.Reflection;

namespace Syvalor {
	public class WyjatekForma : Form {
		private RichTextBox RichTextBox;
		private ToolStrip OpcjeToolStrip;
		private ToolStripButton ZamknijButton;
		private ToolStripButton KopiujButton;
		private Label RaportujLabel;
		/// <summary>
		/// Placeholder so the field is never null before the constructor assigns it.
		/// </summary>
		private Exception appException = new Exception();
		private System.ComponentModel.IContainer components = null;
		public Label OpisLabel;

		/// <summary>
		/// Logging runs before InitializeComponent, so a failed write shows its message box before
		/// any of the dialog's controls exist.
		/// </summary>
		public WyjatekForma(Exception e) {
			try {
				appException = e;
				// The log sits beside the working directory under the executable's name, opened in
				// append mode so earlier crashes are kept; a failed write only shows a message and
				// the dialog still opens.
				using (StreamWriter dziennik = new StreamWriter(Path.GetFileNameWithoutExtension(Application.ExecutablePath) +
																".log", true, Encoding.Default)) {
					// Each entry is one header line, then the exception's full ToString text
					// (type, message and stack trace), then a blank line that separates it from
					// the next entry.
					dziennik.WriteLine(string.Format("Wyjątek programu {0} {1} wygenerowany dnia {2}",
													  Application.ProductName,
													  Assembly.GetExecutingAssembly().GetName().Version.ToString(),
													  DateTime.Now.ToString()));
					dziennik.WriteLine(appException.ToString());
					dziennik.WriteLine("");
					dziennik.Close();
				}
			}
			catch
			{
				MessageBox.Show("Nie można zapisać pliku dziennika zdarzeń na dysku", "Błąd zapisywania dziennika zdarzeń", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			InitializeComponent();
			// This must follow InitializeComponent, because OpcjeToolStrip is null until the
			// designer code creates it.
			OpcjeToolStrip.Renderer = new MojRenderer();
			// Only the message is shown; the full stack trace goes to the log and the report.
			RichTextBox.Text = appException.Message;
			this.Focus();
		}

		private void KopiujButton_Click(object sender, EventArgs e) {
			// Copies only what the box shows, which is the exception message, not the stack trace.
			Clipboard.SetText(RichTextBox.Text, TextDataFormat.Text);
			MessageBox.Show("Informacja o błędzie została skopiowana do schowka", "Kopiuj do schowka", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		// Zamknij
		private void ZamknijButton_Click(object sender, EventArgs e) {
			// Close raises FormClosing, which calls Environment.Exit, so this button ends the
			// whole process rather than just hiding the dialog.
			Close();
		}
		// Raportuj
		private void RaportujLabel_Click(object sender, EventArgs e) {
			if(MessageBox.Show("Przesłanie raportu zawierającego wyjątek pozwoli wyeliminować błąd oraz usprawnić działanie przyszłej wersji programu. " +
				"Raport nie zawiera żadnych danych poufnych pochodzących z Twojego komputera.\r\n\r\nCzy kontynuować operację?", "Wyślij raport o błędzie",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
					// Everything is disabled during the blocking post so the user cannot close or
					// copy mid-send.
					RichTextBox.Enabled   = false;
					ZamknijButton.Enabled = false;
					KopiujButton.Enabled  = false;
					// Disabling the form also blocks further clicks on RaportujLabel, so a second
					// report cannot start while the first post is in progress.
					this.Enabled   = false;

					// '&' separates fields in the posted form-style string, so each '&' in the
					// exception text is replaced with "[amp]" to keep the text as one exception
					// field.
					string odpowiedz = eltetorMetody.HttpPost(eltetorParametry.ReportUrl, "&exception=" + appException.ToString().
						Replace("&", "[amp]"), true);

					// Only a reply starting with '0' counts as sent; a successful send ends the
					// process here with exit code 1, so the controls are never re-enabled. An
					// empty reply counts as not sent.
					if(odpowiedz.StartsWith("0")) {
						MessageBox.Show("Informacja o błędzie została wysłana", "Raport wysłany", MessageBoxButtons.OK, MessageBoxIcon.Information);
						Environment.Exit(1);
					}
					else {
						MessageBox.Show("Niestety w chwili obecnej wysłanie raportu nie jest możliwe", "Błąd podczas wysyłania raportu", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}

					RichTextBox.Enabled   = true;
					ZamknijButton.Enabled = true;
					KopiujButton.Enabled  = true;
					this.Enabled   = true;
			}
		}
		// KONIEC
		private void WyjatekForma_FormClosing(object sender, FormClosingEventArgs e) {
			// Close is blocked while a report is being sent (the buttons are disabled then), but
			// the process still exits right after, so every close path ends the application.
			if(!ZamknijButton.Enabled) {
				e.Cancel = true;
			}
			Environment.Exit(1);
		}

		#region
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// InitializeComponent never assigns components, so it stays null here and only the
			// base disposal runs.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WyjatekForma));
			this.RichTextBox = new System.Windows.Forms.RichTextBox();
			this.OpcjeToolStrip = new System.Windows.Forms.ToolStrip();
			this.ZamknijButton = new System.Windows.Forms.ToolStripButton();
			this.KopiujButton = new System.Windows.Forms.ToolStripButton();
			this.OpisLabel = new System.Windows.Forms.Label();
			this.RaportujLabel = new System.Windows.Forms.Label();
			OpcjeToolStrip.SuspendLayout();
			this.SuspendLayout();
			//
			// RichTextBox
			//
			this.RichTextBox.DetectUrls = false;
			this.RichTextBox.Location = new System.Drawing.Point(12, 59);
			this.RichTextBox.Name = "RichTextBox";
			this.RichTextBox.ReadOnly = true;
			this.RichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
			this.RichTextBox.Size = new System.Drawing.Size(451, 209);
			this.RichTextBox.TabIndex = 0;
			this.RichTextBox.Text = "";
			//
			// OpcjeToolStrip
			//
			this.OpcjeToolStrip.BackgroundImage = ((System.Drawing.Image)(global::Syvalor.Properties.Resources.syvalor_faktura));
			this.OpcjeToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.OpcjeToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ZamknijButton,
            this.KopiujButton});
			this.OpcjeToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.OpcjeToolStrip.Location = new System.Drawing.Point(0, 0);
			this.OpcjeToolStrip.Name = "OpcjeToolStrip";
			this.OpcjeToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.OpcjeToolStrip.Size = new System.Drawing.Size(475, 35);
			this.OpcjeToolStrip.TabIndex = 4;
			//
			// ZamknijButton
			//
			this.ZamknijButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.ZamknijButton.AutoToolTip = false;
			this.ZamknijButton.Image = ((System.Drawing.Image)(resources.GetObject("ZamknijButton.Image")));
			this.ZamknijButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ZamknijButton.Margin = new System.Windows.Forms.Padding(0, 10, 10, 5);
			this.ZamknijButton.Name = "ZamknijButton";
			this.ZamknijButton.Size = new System.Drawing.Size(63, 20);
			this.ZamknijButton.Text = "&Zamknij";
			this.ZamknijButton.Click += new System.EventHandler(this.ZamknijButton_Click);
			//
			// KopiujButton
			//
			this.KopiujButton.AutoToolTip = false;
			this.KopiujButton.Image = ((System.Drawing.Image)(resources.GetObject("KopiujButton.Image")));
			this.KopiujButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.KopiujButton.Margin = new System.Windows.Forms.Padding(10, 10, 0, 5);
			this.KopiujButton.Name = "KopiujButton";
			this.KopiujButton.Size = new System.Drawing.Size(115, 20);
			this.KopiujButton.Text = "Kopiuj do &schowka";
			this.KopiujButton.Click += new System.EventHandler(this.KopiujButton_Click);
			//
			// OpisLabel
			//
			this.OpisLabel.AutoSize = true;
			this.OpisLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.OpisLabel.Location = new System.Drawing.Point(9, 39);
			this.OpisLabel.Name = "OpisLabel";
			this.OpisLabel.Size = new System.Drawing.Size(89, 13);
			this.OpisLabel.TabIndex = 5;
			this.OpisLabel.Text = "Szczegóły błędu:";
			//
			// RaportujLabel
			//
			this.RaportujLabel.AutoSize = true;
			this.RaportujLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.RaportujLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.RaportujLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.RaportujLabel.ForeColor = System.Drawing.Color.Blue;
			this.RaportujLabel.Location = new System.Drawing.Point(345, 273);
			this.RaportujLabel.Name = "RaportujLabel";
			this.RaportujLabel.Size = new System.Drawing.Size(118, 13);
			this.RaportujLabel.TabIndex = 6;
			this.RaportujLabel.Text = "Wyślij raport do autora";
			this.RaportujLabel.Click += new System.EventHandler(this.RaportujLabel_Click);
			//
			// WyjatekForma
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(global::Syvalor.Properties.Resources.syvalor_faktura));
			this.ClientSize = new System.Drawing.Size(475, 292);
			this.Controls.Add(this.RaportujLabel);
			this.Controls.Add(this.OpisLabel);
			this.Controls.Add(this.OpcjeToolStrip);
			this.Controls.Add(this.RichTextBox);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WyjatekForma";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Wystąpił wyjątek krytyczny - aplikacja zostanie zamknięta";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WyjatekForma_FormClosing);
			OpcjeToolStrip.ResumeLayout(false);
			OpcjeToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
