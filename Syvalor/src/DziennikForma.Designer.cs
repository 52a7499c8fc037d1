namespace Syvalor
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	public partial class DziennikForma : System.Windows.Forms.Form
	{
		//NOTE: klasa Form zastępuje metodę dispose wyczyszczenia listy komponentów.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//NOTE: Wymagane przez projektanta.
		private System.ComponentModel.IContainer components = null;
		//NOTE: Projektant formularzy Windows Forms wymaga tej procedury.
		//Należy ją modyfikować za pomocą projektanta formularzy Windows.
		//Nie należy modyfikować w edytorze kodu.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{

			this.DziennikPanel = new System.Windows.Forms.Panel();
			this.DziennikWebBrowser = new System.Windows.Forms.WebBrowser();
			this.DziennikPanel.SuspendLayout();
			this.SuspendLayout();
			//DziennikPanel
			this.DziennikPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DziennikPanel.Controls.Add(this.DziennikWebBrowser);
			this.DziennikPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DziennikPanel.Location = new System.Drawing.Point(0, 0);
			this.DziennikPanel.Name = "DziennikPanel";
			this.DziennikPanel.Size = new System.Drawing.Size(442, 223);
			this.DziennikPanel.TabIndex = 1;
			//DziennikWebBrowser
			this.DziennikWebBrowser.AllowNavigation = false;
			this.DziennikWebBrowser.AllowWebBrowserDrop = false;
			this.DziennikWebBrowser.IsWebBrowserContextMenuEnabled = false;
			this.DziennikWebBrowser.WebBrowserShortcutsEnabled = false;
			this.DziennikWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DziennikWebBrowser.Location = new System.Drawing.Point(0, 0);
			this.DziennikWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.DziennikWebBrowser.Name = "DziennikWebBrowser";
			this.DziennikWebBrowser.Size = new System.Drawing.Size(438, 219);
			this.DziennikWebBrowser.TabIndex = 1;
			//DziennikForma
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(442, 223);
			this.Controls.Add(this.DziennikPanel);
			this.Name = "DziennikForma";
			this.Load += new System.EventHandler(DziennikForma_Load);
			this.DziennikPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		private System.Windows.Forms.Panel DziennikPanel;
		private System.Windows.Forms.WebBrowser DziennikWebBrowser;
	}
}
