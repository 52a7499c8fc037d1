/*
 * Runs the startup splash screen, which collects plug-in modules. When built for a first run,
 * Timer1 fires once after 500 ms, shows a status message, calls the SQL layer, then scans the
 * moduly folder beside the executable for DLLs. Each DLL with a public, non-abstract type
 * implementing the named interface is probed for six descriptive strings, and modules that answer
 * all six are appended to lListaModulow. Timer2 then closes the form 500 ms later, ending the
 * message loop that runs it. Without a first run no controls are created, so the timers never
 * start and the status label must not be touched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Syvalor
{
	//FORMULARZ POWITANIA//
	public class PowitalnaForma : Form
	{
		//Output//
		public List<strModuly> lListaModulow = new List<strModuly>();

		//Kontrolki//
		private System.Windows.Forms.Timer Timer1;
		private System.Windows.Forms.Timer Timer2;
		private Label StatusLabel;
		private Label PowitanieLabel;

		//Zmienne wewnętrzne//
		private bool _bPierwszeUruchomienie;
		private System.ComponentModel.IContainer components = null;

		//Konstruktor klasy//
		public PowitalnaForma(bool bPierwszeUruchomienie) { _bPierwszeUruchomienie = bPierwszeUruchomienie; if (bPierwszeUruchomienie) InitializeComponent(); }

		//----> ZDARZENIA <----//
		private void Timer1_Tick(object sender, EventArgs e)
		{
			// Disabling first makes the handler run once, since the DoEvents calls below could
			// otherwise deliver another tick mid-work.
			Timer1.Enabled = false;
			
			StatusLabel.Text = @"Inicjowanie bazy danych";
			// Pumps pending messages so the new status text is painted before the blocking work
			// starts.
			Application.DoEvents();

			List<string> lParametry = new List<string>();

			lParametry.Add("name");
			lParametry.Add("sqlite_master");
			lParametry.Add("table");
			eltetorSQL.PobierzWszystko("SELECT ? FROM ? WHERE type=?", lParametry);
			
			//Ładowanie modułów//
			ZaladujModuly();

			//Zamknięcie forma//
			Timer2.Enabled = true;
		}

		/// <summary>
		/// Closing ends the Application.Run loop that shows this form, so Main can go on to read
		/// lListaModulow.
		/// </summary>
		private void Timer2_Tick(object sender, EventArgs e) { Timer2.Enabled = false; Close(); }

		//----> ZARZĄDZANIE MODUŁAMI <----//
		public void ZaladujModuly()
		{
			try
			{
				// Modules are looked for only in the moduly subfolder of the executable's
				// directory; if the folder is missing, the list stays empty.
				if (Directory.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\moduly\\"))
				{
					string[] sPliki = Directory.GetFiles(Path.GetDirectoryName(Application.ExecutablePath) + "\\moduly\\", "*.dll");
						if (sPliki.Length != 0)
						{
							for (int i = 0; i < sPliki.Length; i++)
							{
								// Any failure loading a file or listing its types jumps to the
								// outer catch, which abandons every remaining file.
								Assembly aAssembly = Assembly.LoadFrom(sPliki[i]);

								foreach (Type tTyp in aAssembly.GetTypes())
								{
									if (tTyp.IsPublic && !tTyp.IsAbstract)
									{
										//Wyszukuje wszelkie wystąpienia interfejsu w bibliotece dll.//
										Type interfejs = tTyp.GetInterface("fenleRex.eltetorInterface", true);
										// The interface is matched by name, ignoring case. The
										// check runs for the first matching type only, so a file
										// with two such types is listed once.
										if (interfejs != null) { _SprawdzPoprawnoscModulu(sPliki[i]); break; }
									}
								}
							}
						}
					}
			}
			catch (Exception e) { eltetorMetody.PokazWyjatek(e); } //Wyjątek//
		}

		//Sprawdza poprawność modułu//
		private void _SprawdzPoprawnoscModulu(string sNazwaPliku)
		{
			//Sprawdzam poprawność wywolania modułu//
			bool bPoprawny = true;

			// Each of the six calls asks the module's information type for one string. All six
			// always run, and a single "-1" result rejects the module.
			string NazwaModulu = eltetorMetody.WywolajMetode("fenleRex.eltetorInformacje", "eltetorNazwaModulu", sNazwaPliku);
			if (NazwaModulu == @"-1") bPoprawny = false;

			string WersjaModulu = eltetorMetody.WywolajMetode("fenleRex.eltetorInformacje", "eltetorWersjaModulu", sNazwaPliku);
			if (WersjaModulu == @"-1") bPoprawny = false;

			string AutorModulu = eltetorMetody.WywolajMetode("fenleRex.eltetorInformacje", "eltetorAutorModulu", sNazwaPliku);
			if (AutorModulu == @"-1") bPoprawny = false;

			string OpisModulu = eltetorMetody.WywolajMetode("fenleRex.eltetorInformacje", "eltetorOpisModulu", sNazwaPliku);
			if (OpisModulu == @"-1") bPoprawny = false;

			string AdresModulu = eltetorMetody.WywolajMetode("fenleRex.eltetorInformacje", "eltetorAdresModulu", sNazwaPliku);
			if (AdresModulu == @"-1") bPoprawny = false;

			string GrupaModulu = eltetorMetody.WywolajMetode("fenleRex.eltetorInformacje", "eltetorGrupaModulu", sNazwaPliku);
			if (GrupaModulu == @"-1") bPoprawny = false;

			if (bPoprawny)
			{
				//Zliczanie modułów//
				if (_bPierwszeUruchomienie) StatusLabel.Text = NazwaModulu;
				// The constructor order differs from the read order: name, description, group,
				// version, author, address, then the file path.
				lListaModulow.Add(new strModuly(NazwaModulu, OpisModulu, GrupaModulu, WersjaModulu, AutorModulu, AdresModulu, sNazwaPliku));

				if (_bPierwszeUruchomienie)
				{
					// The short pause and message pump let each module name stay visible on the
					// splash before the next file is checked.
					Thread.Sleep(75);
					Application.DoEvents();
				}
			}
		}

		//----> INICJACJA KONTROLEK <----//
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowitalnaForma));
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Timer2 = new System.Windows.Forms.Timer(this.components);
			this.StatusLabel = new System.Windows.Forms.Label();
			this.PowitanieLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();

			//----> KONTROLKA: TIMER1 <----//
			this.Timer1.Enabled = true;
			this.Timer1.Interval = 500;
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);

			//----> KONTROLKA: TIMER2 <----//
			this.Timer2.Interval = 500;
			this.Timer2.Tick += new System.EventHandler(this.Timer2_Tick);

			//----> KONTROLKA: STATUSLABEL <----//
			this.StatusLabel.BackColor = System.Drawing.Color.Black;
			this.StatusLabel.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.StatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(131)))), ((int)(((byte)(157)))));
			this.StatusLabel.Location = new System.Drawing.Point(0, 180);
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new System.Drawing.Size(600, 18);
			this.StatusLabel.TabIndex = 1;
			this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			//----> KONTROLKA: POWITANIELABEL <----//
			this.PowitanieLabel.BackColor = System.Drawing.Color.Transparent;
			this.PowitanieLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.PowitanieLabel.ForeColor = System.Drawing.Color.White;
			this.PowitanieLabel.Location = new System.Drawing.Point(31, 117);
			this.PowitanieLabel.Name = "PowitanieLabel";
			this.PowitanieLabel.Size = new System.Drawing.Size(419, 59);
			this.PowitanieLabel.TabIndex = 2;
			this.PowitanieLabel.Text = resources.GetString("PowitanieLabel.Text");
			this.PowitanieLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			//----> FORMULARZ <----//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(600, 198);
			this.Controls.Add(this.PowitanieLabel);
			this.Controls.Add(this.StatusLabel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "PowitalnaForma";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}
	}
}
