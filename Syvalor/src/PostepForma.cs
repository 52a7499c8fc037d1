/*
 * Builds a small, topmost, centred waiting window with a marquee bar and a fixed message, shown
 * while an operation runs.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Syvalor
{
	//OKNO INFORMACYJNE//
	public class PostepForma : Form
	{
		//Output//
		public bool bZamknijOkno = false;

		//Kontrolki//
		private ProgressBar ProgressBar;
		private Label OperacjaLabel;
		
		//Zmienne wewnętrzne//
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Hiding the control box removes the title-bar close button.
		/// </summary>
		public PostepForma() { InitializeComponent(); ControlBox = false; }
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			//----> INICJACJA KONTROLEK <----//
			ProgressBar = new System.Windows.Forms.ProgressBar();
			OperacjaLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();

			//----> KONTROLKA: PROGRESSBAR <----//
			this.ProgressBar.Location = new System.Drawing.Point(20, 49);
			this.ProgressBar.Name = "ProgressBar";
			this.ProgressBar.Size = new System.Drawing.Size(258, 14);
			this.ProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.ProgressBar.TabIndex = 0;

			//----> KONTROLKA: OPERACJALABEL <----//
			this.OperacjaLabel.AutoSize = true;
			this.OperacjaLabel.BackColor = Color.FromArgb(0,0,0,0);
			this.OperacjaLabel.Location = new System.Drawing.Point(32, 23);
			this.OperacjaLabel.Name = "OperacjaLabel";
			this.OperacjaLabel.Size = new System.Drawing.Size(226, 13);
			this.OperacjaLabel.TabIndex = 1;
			this.OperacjaLabel.Text = "Trwa wykonywanie operacji, proszę czekać...";

			//----> FORMULARZ <----//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackgroundImage = global::Syvalor.Properties.Resources.syvalor_faktura;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(294, 77);
			this.Controls.Add(this.OperacjaLabel);
			this.Controls.Add(this.ProgressBar);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PostepForma";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Operacja w toku";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
