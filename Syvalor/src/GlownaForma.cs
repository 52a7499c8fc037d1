/*
 * Lists the available modules in groups and starts the selected one by loading its assembly file
 * and creating its window. Open module windows are tracked in _lOkna by module file path, so
 * launching the same module again brings its window forward instead of creating another. The
 * Przybornik drop-down is built from stored entries that each start an external program, and it is
 * rebuilt after its editor dialog closes. The window position is restored in the constructor and
 * saved on closing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Syvalor
{
	//OKNO GŁÓWNE PROGRAMU//
	public class GlownaForma : Form
	{
		//Kontrolki//
		private ToolStrip OpcjeToolStrip;
		private ToolStripButton UruchomButton;
		private ToolStripDropDownButton PrzybornikButton;
		private ToolStripButton DziennikButton;
		private ToolStripButton PomocButton;
		private ListView ModulyListView;
		private StatusStrip StatusStrip;
		private ToolStripStatusLabel IloscModulowLabel;

		//Zmienne wewnętrzne//
		/// <summary>
		/// Otwarte okna modułów: jedno okno na plik modułu, usuwane z listy przy zamknięciu okna.
		/// </summary>
		private List<strOkna> _lOkna = new List<strOkna>();
		private System.ComponentModel.IContainer components = null;

		public GlownaForma(List<strModuly> lListaModulow)
		{
			InitializeComponent();
			OpcjeToolStrip.Renderer = new MojRenderer();

			foreach (strModuly strModul in lListaModulow)
			{
				// Groups[key] gives null for an unknown key, so the first module of each group
				// name creates the group, with the name as both key and header.
				ListViewGroup lvgGrupa = ModulyListView.Groups[strModul.sGrupaModulu];
				if (lvgGrupa == null) lvgGrupa = ModulyListView.Groups.Add(strModul.sGrupaModulu, strModul.sGrupaModulu);
				// The sub-item order must match the columns set in InitializeComponent: name,
				// description, version, author, address.
				ListViewItem lviModul = new ListViewItem(new string[] { strModul.sNazwaModulu, strModul.sOpisModulu, strModul.sWersjaModulu, strModul.sAutorModulu, strModul.sUrl }, lvgGrupa);
				lviModul.Tag = strModul;
				ModulyListView.Items.Add(lviModul);
			}
			IloscModulowLabel.Text = "Liczba modułów: " + lListaModulow.Count.ToString();

			_ZbudujPrzybornik();
			eltetorRejestr.eltetorWczytajPolozenieOkna(this);
		}

		//----> MODUŁY <----//
		private void _UruchomZaznaczony(object sender, EventArgs e)
		{
			// MultiSelect is off, so at most one item is selected; with none selected nothing
			// starts.
			if (ModulyListView.SelectedItems.Count > 0) _UruchomModul((strModuly)ModulyListView.SelectedItems[0].Tag);
		}

		/// <summary>
		/// Okno już uruchomionego modułu jest przywracane na wierzch; inaczej okno modułu (typ z eltetorInterface) jest tworzone.
		/// </summary>
		private void _UruchomModul(strModuly strModul)
		{
			try
			{
				foreach (strOkna strOkno in _lOkna)
				{
					// Windows are matched by module file path, so two list entries that point at
					// the same file share one window.
					if (strOkno.sNazwaPliku == strModul.sPolozenieModulu)
					{
						Form frmOtwarte = (Form)Control.FromHandle(strOkno.iUchwyt);
						if (frmOtwarte.WindowState == FormWindowState.Minimized) frmOtwarte.WindowState = FormWindowState.Normal;
						frmOtwarte.BringToFront();
						frmOtwarte.Activate();
						return;
					}
				}

				Form frmModul = null;
				PostepForma frmPostep = new PostepForma();
				frmPostep.Show();
				// DoEvents lets the progress window paint before the assembly load blocks the UI
				// thread.
				Application.DoEvents();
				try
				{
					foreach (Type tTyp in Assembly.LoadFrom(strModul.sPolozenieModulu).GetTypes())
					{
						// The first public, non-abstract type that implements an interface named
						// fenleRex.eltetorInterface (the name match ignores case) is created
						// through its parameterless constructor and cast to Form. Later matching
						// types are not considered.
						if (tTyp.IsPublic && !tTyp.IsAbstract && tTyp.GetInterface("fenleRex.eltetorInterface", true) != null)
						{
							frmModul = (Form)Activator.CreateInstance(tTyp);
							break;
						}
					}
				}
				catch (TargetInvocationException eWyjatek) { throw eWyjatek.InnerException; }
				finally { frmPostep.Close(); }

				strOkna strNoweOkno = new strOkna(strModul.sPolozenieModulu, frmModul.Handle);
				_lOkna.Add(strNoweOkno);
				// Removes the entry added above, so once the window closes the next launch creates
				// a fresh one.
				frmModul.FormClosed += delegate { _lOkna.Remove(strNoweOkno); };
				frmModul.Show();
			}
			catch (Exception eWyjatek) { eltetorMetody.PokazWyjatek(eWyjatek); }
		}

		private void ModulyListView_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter) _UruchomZaznaczony(sender, e);
		}

		//----> PRZYBORNIK <----//
		private void _ZbudujPrzybornik()
		{
			PrzybornikButton.DropDownItems.Clear();
			List<strPrzybornik> lPrzybornik = eltetorRejestr.eltetorWczytajPrzybornik();
			lPrzybornik.Sort((strPrzybornik strPozycja1, strPrzybornik strPozycja2) => strPozycja1.iPozycja.CompareTo(strPozycja2.iPozycja));
			foreach (strPrzybornik strPozycja in lPrzybornik)
			{
				if (strPozycja.sNazwa == "-") { PrzybornikButton.DropDownItems.Add(new ToolStripSeparator()); continue; }
				// The click handler captures this local, so each item starts the program of its
				// own entry.
				strPrzybornik strProgram = strPozycja;
				PrzybornikButton.DropDownItems.Add(strProgram.sNazwa, null, delegate
				{
					// sParametr is passed as the command-line arguments. A failed start is shown
					// in the exception window rather than propagated.
					try { Process.Start(strProgram.sPolozenie, strProgram.sParametr); }
					catch (Exception eWyjatek) { eltetorMetody.PokazWyjatek(eWyjatek); }
				});
			}
			if (lPrzybornik.Count > 0) PrzybornikButton.DropDownItems.Add(new ToolStripSeparator());
			PrzybornikButton.DropDownItems.Add("Edytuj przybornik...", null, EdytujPrzybornik_Click);
		}

		private void EdytujPrzybornik_Click(object sender, EventArgs e)
		{
			using (PrzybornikForma frmPrzybornik = new PrzybornikForma())
			{
				frmPrzybornik.Tag = 1;
				frmPrzybornik.ShowDialog(this);
			}
			_ZbudujPrzybornik();
		}

		//----> POZOSTAŁE <----//
		private void DziennikButton_Click(object sender, EventArgs e) { new DziennikForma().Show(); }

		private void PomocButton_Click(object sender, EventArgs e) { eltetorMetody.PokazPomoc("syvalor_glowne", false); }

		private void GlownaForma_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set in InitializeComponent, so F1 reaches the form whichever control
			// has focus.
			if (e.KeyCode == Keys.F1) PomocButton_Click(sender, e);
		}

		private void GlownaForma_FormClosing(object sender, FormClosingEventArgs e) { eltetorRejestr.eltetorZapiszPolozenieOkna(this); }

		//----> INICJACJA KONTROLEK <----//
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing);
		}

		/// <summary>
		/// The toolbar's colour is fully transparent and the constructor replaces its renderer with
		/// MojRenderer, so the background image shows behind the buttons.
		/// </summary>
		private void InitializeComponent()
		{
			this.OpcjeToolStrip = new ToolStrip();
			this.UruchomButton = new ToolStripButton();
			this.PrzybornikButton = new ToolStripDropDownButton();
			this.DziennikButton = new ToolStripButton();
			this.PomocButton = new ToolStripButton();
			this.ModulyListView = new ListView();
			this.StatusStrip = new StatusStrip();
			this.IloscModulowLabel = new ToolStripStatusLabel();
			this.OpcjeToolStrip.SuspendLayout();
			this.StatusStrip.SuspendLayout();
			this.SuspendLayout();

			//----> KONTROLKA: OPCJETOOLSTRIP <----//
			this.OpcjeToolStrip.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.OpcjeToolStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.OpcjeToolStrip.Items.AddRange(new ToolStripItem[] { this.UruchomButton, this.PrzybornikButton, this.DziennikButton, this.PomocButton });
			this.OpcjeToolStrip.Name = "OpcjeToolStrip";
			this.OpcjeToolStrip.Padding = new Padding(5, 5, 5, 5);
			this.OpcjeToolStrip.RenderMode = ToolStripRenderMode.System;
			this.UruchomButton.Name = "UruchomButton";
			this.UruchomButton.Text = "&Uruchom";
			this.UruchomButton.Click += new EventHandler(this._UruchomZaznaczony);
			this.PrzybornikButton.Name = "PrzybornikButton";
			this.PrzybornikButton.Text = "&Przybornik";
			this.DziennikButton.Name = "DziennikButton";
			this.DziennikButton.Text = "&Dziennik zmian";
			this.DziennikButton.Click += new EventHandler(this.DziennikButton_Click);
			this.PomocButton.Alignment = ToolStripItemAlignment.Right;
			this.PomocButton.Name = "PomocButton";
			this.PomocButton.Text = "P&omoc";
			this.PomocButton.Click += new EventHandler(this.PomocButton_Click);

			//----> KONTROLKA: MODULYLISTVIEW <----//
			this.ModulyListView.Columns.Add("Nazwa", 200);
			this.ModulyListView.Columns.Add("Opis", 260);
			this.ModulyListView.Columns.Add("Wersja", 60);
			this.ModulyListView.Columns.Add("Autor", 80);
			this.ModulyListView.Columns.Add("Adres", 150);
			this.ModulyListView.Dock = DockStyle.Fill;
			this.ModulyListView.FullRowSelect = true;
			this.ModulyListView.HideSelection = false;
			this.ModulyListView.MultiSelect = false;
			this.ModulyListView.Name = "ModulyListView";
			this.ModulyListView.View = View.Details;
			this.ModulyListView.DoubleClick += new EventHandler(this._UruchomZaznaczony);
			this.ModulyListView.KeyDown += new KeyEventHandler(this.ModulyListView_KeyDown);

			//----> KONTROLKA: STATUSSTRIP <----//
			this.StatusStrip.Items.Add(this.IloscModulowLabel);
			this.StatusStrip.Name = "StatusStrip";
			this.IloscModulowLabel.Name = "IloscModulowLabel";

			//----> FORMULARZ <----//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = global::Syvalor.Properties.Resources.syvalor_faktura;
			this.ClientSize = new Size(760, 360);
			this.Controls.Add(this.ModulyListView);
			this.Controls.Add(this.OpcjeToolStrip);
			this.Controls.Add(this.StatusStrip);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.KeyPreview = true;
			this.Name = "GlownaForma";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Syvalor";
			this.FormClosing += new FormClosingEventHandler(this.GlownaForma_FormClosing);
			this.KeyDown += new KeyEventHandler(this.GlownaForma_KeyDown);
			this.OpcjeToolStrip.ResumeLayout(false);
			this.OpcjeToolStrip.PerformLayout();
			this.StatusStrip.ResumeLayout(false);
			this.StatusStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
