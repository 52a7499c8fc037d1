/*
 * Shows a molecular structure read from an XML file as lit spheres, drawn with OpenGL in an OpenTK
 * GLControl that is created, with all light and material state, only in the Shown handler.
 * _LadujSchemat parses a file into atom definitions and shown positions, replaces _strSchemat only
 * on success, rebuilds the info panel through _AktualizujInformacje and sets _bZaladowany. Every
 * redraw goes through _Render, which does nothing until _bRender is set and reads the checkboxes
 * and scroll bars anew on each frame. The rotation angles are changed by the timer, by mouse
 * dragging and by arrow keys, and the keys of every control are routed to Form_PreviewKeyDown.
 */
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace fenleRex
{
	/// <summary>
	/// Main window of the viewer. It owns the GL control, the info panel on the left and the view
	/// controls on the right. Every child control routes PreviewKeyDown to Form_PreviewKeyDown, so
	/// the shortcuts work wherever focus is.
	/// </summary>
	public class GlownaForma : Form, eltetorInterface
	{
		/// <summary>
		/// Null until GlownaForma_Shown creates it. _OdswiezWidok checks _bRender before it moves
		/// or resizes it.
		/// </summary>
		GLControl _glArea;
		
		/// <summary>
		/// Created by _AktualizujInformacje on each successful load and null before the first one.
		/// OpisRichTextBox is also created by GlownaForma_Shown as a placeholder.
		/// </summary>
		Label NazwaLabel;
		Label AutorLabel;
		Label UrlLabel;
		Label EmailLabel;
		Label OpisLabel;
		TextBox NazwaTextBox;
		TextBox AutorTextBox;
		TextBox UrlTextBox;
		TextBox EmailTextBox;
		RichTextBox OpisRichTextBox;
		
		/// <summary>
		/// Splash image for the centre panel, shown until GL is set up in Shown and disposed there.
		/// </summary>
		Bitmap _bmpTapeta;
		
		/// <summary>
		/// Set at the end of GlownaForma_Shown, once the GL context and state exist. _Render checks
		/// it first.
		/// </summary>
		bool _bRender = false;
		
		/// <summary>
		/// The last structure that loaded successfully. Its sPlik is the path that OdswiezButton
		/// reloads.
		/// </summary>
		strSchemat _strSchemat = new strSchemat();
		/// <summary>
		/// Set on the first successful load and never cleared, so after a failed load the previous
		/// structure is still drawn.
		/// </summary>
		bool _bZaladowany = false;
		
		/// <summary>
		/// Static, so these values are shared by all instances of the form.
		/// </summary>
		static int ptLastMousePositX, ptLastMousePositY, ptCurrentMousePositX, ptCurrentMousePositY;
		
		/// <summary>
		/// Accumulated angles in degrees with no wrap-around, applied in _Render about X, Y and Z.
		/// </summary>
		float _fObrotX = 0;
		float _fObrotY = 0;
		float _fObrotZ = 0;
		
		/// <summary>
		/// True from mouse down to mouse up. Mouse motion rotates the structure only in that time.
		/// </summary>
		bool _bMyszAktywna = false;
		
		IContainer components = null;
		
		ToolStripButton PomocButton;
		ToolStrip MenuToolStrip;
		ToolStripButton ZaladujButton;
		ToolStripButton PanelButton;
		StatusStrip StatusStrip;
		ToolStripStatusLabel StatusLabel;
		OpenFileDialog OtworzFileDialog;
		Panel LewyPanel;
		Panel PrawyPanel;
		GroupBox WygladGroupBox;
		CheckBox SwiatloCheckBox;
		Panel SrodkowyPanel;
		ToolStripButton InformacjeButton;
		Panel RamkaPanel;
		Label DetaleLabel;
		/// <summary>
		/// Enabled from the start with a 10 ms interval. Mouse dragging stops it and mouse release
		/// restarts it.
		/// </summary>
		Timer Timer;
		GroupBox OrbitaGroupBox;
		CheckBox ObrotXCheckBox;
		CheckBox ObrotZCheckBox;
		CheckBox ObrotYCheckBox;
		Label PredkoscObrotuLabel;
		HScrollBar PredkoscObrotuScrollBar;
		HScrollBar DetaleScrollBar;
		HScrollBar ZoomScrollBar;
		GroupBox ZoomGroupBox;
		Label ZoomPlusLabel;
		Label ZoomMinusLabel;
		Label PredkoscObrotuPlusLabel;
		Label PredkoscObrotuMinusLabel;
		Label DetalePlusLabel;
		Label DetaleMinusLabel;
		ToolTip ToolTip;
		ToolStripButton OdswiezButton;
		ToolStripButton ResetujButton;
		ToolStripSeparator Separator1;
		ToolStripSeparator Separator3;
		ToolStripSeparator Separator2;
		GroupBox OswietlenieGroupBox;
		/// <summary>
		/// Lampa1 to Lampa8 switch GL lights Light0 to Light7 in _Render. Only Lampa1 starts
		/// checked.
		/// </summary>
		CheckBox Lampa8GroupBox;
		CheckBox Lampa7GroupBox;
		CheckBox Lampa4GroupBox;
		CheckBox Lampa3GroupBox;
		CheckBox Lampa6GroupBox;
		CheckBox Lampa5GroupBox;
		CheckBox Lampa2GroupBox;
		CheckBox Lampa1GroupBox;
		ToolStripButton ZrzutButton;
		SaveFileDialog ZapiszFileDialog;
		CheckBox BlendingCheckBox;
		
		public GlownaForma()
		{
			try
			{
				InitializeComponent();
				
				// The resource name is the assembly's root namespace, then the folder and file
				// name of the embedded image.
				_bmpTapeta = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("przegladarka_struktur_molekularnych.Resources.opengl_logo.jpg"));
				
				SrodkowyPanel.BackgroundImage = _bmpTapeta;
				MenuToolStrip.Renderer = new MojRenderer();
			}
			catch(Exception _Wyjatek)
			{
				// Construction errors are shown in the exception window, so a form is still
				// returned.
				eltetorOperacje.eltetorPokazWyjatek(_Wyjatek);
			}
		}
		
		// With the navigation panel hidden, Form_PreviewKeyDown has already toggled the lamp, so the digit
		// is not passed on to the &1 ... &8 mnemonics of the hidden lamp boxes (Mono would toggle it back).
		protected override bool ProcessDialogChar(char charCode)
		{
			return (!PanelButton.Checked && charCode >= '1' && charCode <= '8') || base.ProcessDialogChar(charCode);
		}
		
		void Form_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Shortcuts compare with ModifierKeys == ..., so they fire only for exactly that
			// modifier. Ctrl+Shift+L, for example, does not toggle the info panel.
			switch(e.KeyCode)
			{
				case Keys.Escape:
					// Shift+Esc minimizes the window. Plain Esc closes it.
					if((ModifierKeys & Keys.Shift) == Keys.Shift)
						WindowState = FormWindowState.Minimized;
					else
						Close();
				break;
				case Keys.Return:
					// Alt+Enter toggles between maximized and normal.
					if(ModifierKeys == Keys.Alt)
						if(WindowState == FormWindowState.Maximized)
							WindowState = FormWindowState.Normal;
						else
							WindowState = FormWindowState.Maximized;
				break;
				case Keys.L:
					if(ModifierKeys == Keys.Control)
						InformacjeButton.PerformClick();
				break;
				case Keys.P:
					if(ModifierKeys == Keys.Control)
						PanelButton.PerformClick();
				break;
				case Keys.F2:
					ZaladujButton.PerformClick();
				break;
				case Keys.R:
					// Ctrl+R works only after a successful load has enabled the reload button.
					if(ModifierKeys == Keys.Control)
						if(OdswiezButton.Enabled)
							OdswiezButton.PerformClick();
				break;
				// --------------------------------------------------------------- Obrot
				case Keys.F5:
					// The rotation checkboxes have no CheckedChanged handler, so the _Render call
					// below is what shows the change.
					if(ObrotXCheckBox.Checked)
						ObrotXCheckBox.Checked = false;
					else
						ObrotXCheckBox.Checked = true;
					
					_Render();
				break;
				case Keys.F6:
					if(ObrotYCheckBox.Checked)
						ObrotYCheckBox.Checked = false;
					else
						ObrotYCheckBox.Checked = true;
					
					_Render();
				break;
				case Keys.F7:
					if(ObrotZCheckBox.Checked)
						ObrotZCheckBox.Checked = false;
					else
						ObrotZCheckBox.Checked = true;
					
					_Render();
				break;
				case Keys.F8:
					// SwiatloCheckBox also redraws through its own CheckedChanged handler, which
					// runs before this _Render call.
					if(SwiatloCheckBox.Checked)
						SwiatloCheckBox.Checked = false;
					else
						SwiatloCheckBox.Checked = true;
					
					_Render();
				break;
				// No explicit _Render here: the CheckedChanged handler of BlendingCheckBox
				// redraws.
				case Keys.F9:
					if(BlendingCheckBox.Checked)
						BlendingCheckBox.Checked = false;
					else
						BlendingCheckBox.Checked = true;
				break;
				// Ctrl+S posts the click with BeginInvoke, so it runs after this key handler
				// returns and the save dialog opens once key processing has ended.
				case Keys.S:
					if(ModifierKeys == Keys.Control)
						if(ZrzutButton.Enabled)
							BeginInvoke(new MethodInvoker(ZrzutButton.PerformClick));
				break;
				// Keypad minus: Shift lowers detail, Ctrl lowers rotation speed, and no modifier
				// zooms out. Each value is checked against its bar's limits because a ScrollBar
				// throws on a value outside Minimum..Maximum. The zoom and detail bars redraw
				// through ValueChanged. The speed bar has no handler, so a new speed shows on the
				// next timer tick or arrow key.
				case Keys.Subtract:
					if(ModifierKeys == Keys.Shift)
					{
						if(DetaleScrollBar.Value > DetaleScrollBar.Minimum)
							DetaleScrollBar.Value--;
					}
					else if(ModifierKeys == Keys.Control)
					{
						if(PredkoscObrotuScrollBar.Value > PredkoscObrotuScrollBar.Minimum)
							PredkoscObrotuScrollBar.Value--;
					}
					else
					{
						if(ZoomScrollBar.Value > ZoomScrollBar.Minimum)
							ZoomScrollBar.Value--;
					}
					
				break;
				// Keypad plus mirrors minus and raises the same values up to each bar's Maximum.
				case Keys.Add:
					if(ModifierKeys == Keys.Shift)
					{
						if(DetaleScrollBar.Value < DetaleScrollBar.Maximum)
							DetaleScrollBar.Value++;
					}
					else if(ModifierKeys == Keys.Control)
					{
						if(PredkoscObrotuScrollBar.Value < PredkoscObrotuScrollBar.Maximum)
							PredkoscObrotuScrollBar.Value++;
					}
					else
					{
						if(ZoomScrollBar.Value < ZoomScrollBar.Maximum)
							ZoomScrollBar.Value++;
					}
				break;
				// Arrow keys step by the rotation speed, but only on an axis that is not rotating
				// automatically.
				case Keys.Left:
					if(!ObrotYCheckBox.Checked)
					{
						// At speed 1 each press turns the structure 1 degree, and at speed 20 it
						// turns 20 degrees.
						_fObrotY -= PredkoscObrotuScrollBar.Value;
						_Render();
					}
				break;
				case Keys.Right:
					if(!ObrotYCheckBox.Checked)
					{
						_fObrotY += PredkoscObrotuScrollBar.Value;
						_Render();
					}
				break;
				case Keys.Up:
					if(!ObrotXCheckBox.Checked)
					{
						// Up lowers the X angle and Down raises it. This matches the mouse, where
						// moving up gives a negative delta.
						_fObrotX -= PredkoscObrotuScrollBar.Value;
						_Render();
					}
				break;
				case Keys.Down:
					if(!ObrotXCheckBox.Checked)
					{
						_fObrotX += PredkoscObrotuScrollBar.Value;
						_Render();
					}
				break;
				case Keys.Delete:
					if(ResetujButton.Enabled)
						ResetujButton.PerformClick();
				break;
				// NumPad0 works with any modifier. Setting the value fires ValueChanged, which
				// redraws.
				case Keys.NumPad0:
					// Restores the zoom to the value 8 set in the designer.
					ZoomScrollBar.Value = 8;
				break;
				// --------------------------------------------------------------- Swiatlo
				case Keys.D1:
					// Digit keys toggle lamps only while the navigation panel is hidden.
					if(PanelButton.Checked)
					{
					}
					else
					{
						// Checked here means the panel is visible. This case then does nothing,
						// and ProcessDialogChar passes the digit on to the checkbox mnemonics.
						if(Lampa1GroupBox.Checked)
							Lampa1GroupBox.Checked = false;
						else
							Lampa1GroupBox.Checked = true;
						
						_Render();
					}
				break;
				case Keys.D2:
					if(PanelButton.Checked)
					{
					}
					else
					{
						if(Lampa2GroupBox.Checked)
							Lampa2GroupBox.Checked = false;
						else
							Lampa2GroupBox.Checked = true;
						
						_Render();
					}
				break;
				case Keys.D3:
					if(PanelButton.Checked)
					{
					}
					else
					{
						if(Lampa3GroupBox.Checked)
							Lampa3GroupBox.Checked = false;
						else
							Lampa3GroupBox.Checked = true;
						
						_Render();
					}
				break;
				case Keys.D4:
					if(PanelButton.Checked)
					{
					}
					else
					{
						if(Lampa4GroupBox.Checked)
							Lampa4GroupBox.Checked = false;
						else
							Lampa4GroupBox.Checked = true;
						
						_Render();
					}
				break;
				case Keys.D5:
					if(PanelButton.Checked)
					{
					}
					else
					{
						if(Lampa5GroupBox.Checked)
							Lampa5GroupBox.Checked = false;
						else
							Lampa5GroupBox.Checked = true;
						
						_Render();
					}
				break;
				case Keys.D6:
					if(PanelButton.Checked)
					{
					}
					else
					{
						if(Lampa6GroupBox.Checked)
							Lampa6GroupBox.Checked = false;
						else
							Lampa6GroupBox.Checked = true;
						
						_Render();
					}
				break;
				case Keys.D7:
					if(PanelButton.Checked)
					{
					}
					else
					{
						if(Lampa7GroupBox.Checked)
							Lampa7GroupBox.Checked = false;
						else
							Lampa7GroupBox.Checked = true;
						
						_Render();
					}
				break;
				case Keys.D8:
					if(PanelButton.Checked)
					{
					}
					else
					{
						if(Lampa8GroupBox.Checked)
							Lampa8GroupBox.Checked = false;
						else
							Lampa8GroupBox.Checked = true;
						
						_Render();
					}
				break;
				// Space stops all automatic rotation and keeps the current angles.
				case Keys.Space:
					// Only the checkboxes change and the angles stay, so no redraw is needed.
					if(ObrotXCheckBox.Checked)
						ObrotXCheckBox.Checked = false;
					
					if(ObrotYCheckBox.Checked)
						ObrotYCheckBox.Checked = false;
					
					if(ObrotZCheckBox.Checked)
						ObrotZCheckBox.Checked = false;
				break;
				case Keys.F1:
					PomocButton.PerformClick();
				break;
			}
		}
		
		void PomocButton_Click(object sender, EventArgs e)
		{
			eltetorOperacje.eltetorPokazPomoc("psm_glowne", false);
		}
		
		void PanelButton_Click(object sender, EventArgs e)
		{
			// Checked is flipped by hand here, and it is the visibility flag that the digit keys
			// and ProcessDialogChar read.
			if(PanelButton.Checked)
			{
				PrawyPanel.Visible = false;
				PanelButton.Checked = false;
			}
			else
			{
				PrawyPanel.Visible = true;
				PanelButton.Checked = true;
			}
			// Showing or hiding a docked side panel changes the centre panel's size, so the GL
			// square is laid out again and redrawn.
			_OdswiezWidok();
		}
		
		void _OtworzAdres(object sender, EventArgs e)
		{
			// Attached only to the URL and e-mail boxes, so the sender is always a TextBox.
			TextBox _tbAdres = (TextBox)sender;
			
			// Any text containing '@' is opened as a mailto link. Otherwise it is treated as a web
			// address.
			if(_tbAdres.Text.IndexOf('@') != -1)
				Process.Start("mailto:" + _tbAdres.Text);
			else
			{
				Uri _Adres;
				if(_AdresInternetowy(_tbAdres.Text, out _Adres) || _AdresInternetowy("http://" + _tbAdres.Text, out _Adres))
					Process.Start(_Adres.AbsoluteUri);
			}
		}
		
		static bool _AdresInternetowy(string sTekst, out Uri _Adres)
		{
			// Only http, https and ftp pass, so other schemes such as file are never opened.
			return Uri.TryCreate(sTekst, UriKind.Absolute, out _Adres)
				&& (_Adres.Scheme == Uri.UriSchemeHttp || _Adres.Scheme == Uri.UriSchemeHttps || _Adres.Scheme == Uri.UriSchemeFtp);
		}
		
		void _AktualizujInformacje()
		{
			try
			{
				// Each present field takes 33 px of height: the label at the current offset and
				// its text box 12 px below it. Missing fields leave no gap.
				int _iPozycjaPionowa = 1;
				
				//Nazwa
				if(NazwaLabel != null)
				{
					// Controls from the previous structure are disposed before new ones are made,
					// so repeated loads do not stack rows.
					NazwaLabel.Dispose();
					NazwaTextBox.Dispose();
				}
				// The name row is always created, even for an empty name, with its label at Top +
				// 2. The rows below start at offset 34: with an author and a URL, the author label
				// is at Top + 34, its box at Top + 46, and the URL label at Top + 67.
				NazwaLabel = new Label
				{
					Text = "Nazwa struktury:",
					Location = new Point(RamkaPanel.Left, RamkaPanel.Top + 2),
					Font = new Font("Tahoma", 7, FontStyle.Bold),
					AutoSize = true,
					Parent = RamkaPanel
				};
				// Leaves 25 px of the panel's client width free on the right.
				NazwaTextBox = new TextBox
				{
					Text = _strSchemat.sNazwa,
					Location = new Point(RamkaPanel.Left + 2, NazwaLabel.Top + 12),
					BorderStyle = BorderStyle.None,
					ReadOnly = true,
					BackColor = Color.White,
					Width = RamkaPanel.ClientSize.Width - 25,
					TabStop = false,
					Parent = RamkaPanel
				};
				_iPozycjaPionowa += 33;
				// Each new box forwards its keys to Form_PreviewKeyDown, so the shortcuts still
				// work while it has focus.
				NazwaTextBox.PreviewKeyDown += new PreviewKeyDownEventHandler(Form_PreviewKeyDown);
				
				//Autor
				if(AutorLabel != null)
				{
					AutorLabel.Dispose();
					AutorTextBox.Dispose();
				}
				// An empty author disposes the old controls and creates none, so the next field
				// moves up one row.
				if(_strSchemat.sAutor != string.Empty)
				{
					AutorLabel = new Label
					{
						Text = "Autor:",
						Location = new Point(RamkaPanel.Left, RamkaPanel.Top + _iPozycjaPionowa),
						Font = new Font("Tahoma", 7, FontStyle.Bold),
						AutoSize = true,
						Parent = RamkaPanel
					};
					AutorTextBox = new TextBox
					{
						Text = _strSchemat.sAutor,
						Location = new Point(RamkaPanel.Left + 2, AutorLabel.Top + 12),
						BorderStyle = BorderStyle.None,
						ReadOnly = true,
						BackColor = Color.White,
						Width = RamkaPanel.ClientSize.Width - 25,
						TabStop = false,
						Parent = RamkaPanel
					};
					_iPozycjaPionowa += 33;
					AutorTextBox.PreviewKeyDown += new PreviewKeyDownEventHandler(Form_PreviewKeyDown);
				}
				
				//Url
				if(UrlLabel != null)
				{
					UrlLabel.Dispose();
					UrlTextBox.Dispose();
				}
				if(_strSchemat.sURL != string.Empty)
				{
					UrlLabel = new Label
					{
						Text = "Adres internetowy:",
						Location = new Point(RamkaPanel.Left, RamkaPanel.Top + _iPozycjaPionowa),
						Font = new Font("Tahoma", 7, FontStyle.Bold),
						AutoSize = true,
						Parent = RamkaPanel
					};
					UrlTextBox = new TextBox
					{
						Text = _strSchemat.sURL,
						Location = new Point(RamkaPanel.Left + 2, UrlLabel.Top + 12),
						BorderStyle = BorderStyle.None,
						ReadOnly = true,
						BackColor = Color.White,
						Width = RamkaPanel.ClientSize.Width - 25,
						TabStop = false,
						Cursor = Cursors.Hand,
						Parent = RamkaPanel
					};
					_iPozycjaPionowa += 33;
					UrlTextBox.PreviewKeyDown += new PreviewKeyDownEventHandler(Form_PreviewKeyDown);
					// Clicking the box opens the address through _OtworzAdres.
					UrlTextBox.Click += new EventHandler(_OtworzAdres);
				}
				
				//Email
				if(EmailLabel != null)
				{
					EmailLabel.Dispose();
					EmailTextBox.Dispose();
				}
				if(_strSchemat.sEmail != string.Empty)
				{
					EmailLabel = new Label
					{
						Text = "E-mail:",
						Location = new Point(RamkaPanel.Left, RamkaPanel.Top + _iPozycjaPionowa),
						Font = new Font("Tahoma", 7, FontStyle.Bold),
						AutoSize = true,
						Parent = RamkaPanel
					};
					EmailTextBox = new TextBox
					{
						Text = _strSchemat.sEmail,
						Location = new Point(RamkaPanel.Left + 2, EmailLabel.Top + 12),
						BorderStyle = BorderStyle.None,
						ReadOnly = true,
						BackColor = Color.White,
						Width = RamkaPanel.ClientSize.Width - 25,
						TabStop = false,
						Cursor = Cursors.Hand,
						Parent = RamkaPanel
					};
					_iPozycjaPionowa += 33;
					EmailTextBox.PreviewKeyDown += new PreviewKeyDownEventHandler(Form_PreviewKeyDown);
					EmailTextBox.Click += new EventHandler(_OtworzAdres);
				}
				
				//Opis
				if(OpisLabel != null)
					OpisLabel.Dispose();
				// Checked on its own because GlownaForma_Shown creates a placeholder
				// OpisRichTextBox with no label.
				if(OpisRichTextBox != null)
					OpisRichTextBox.Dispose();
				if(_strSchemat.sOpis != string.Empty)
				{
					OpisLabel = new Label
					{
						Text = "Opis:",
						Location = new Point(RamkaPanel.Left, RamkaPanel.Top + _iPozycjaPionowa),
						Font = new Font("Tahoma", 7, FontStyle.Bold),
						AutoSize = true,
						Parent = RamkaPanel
					};
					// The description box stretches to 25 px above the bottom of the panel.
					// GlownaForma_Resize recomputes this height with the same formula.
					OpisRichTextBox = new RichTextBox
					{
						Text = _strSchemat.sOpis,
						Location = new Point(RamkaPanel.Left + 2, OpisLabel.Top + 12),
						BorderStyle = BorderStyle.None,
						ReadOnly = true,
						BackColor = Color.White,
						Width = RamkaPanel.ClientSize.Width - 25,
						TabStop = false,
						Height = RamkaPanel.ClientSize.Height - OpisLabel.Top - 25,
						ScrollBars = RichTextBoxScrollBars.Vertical,
						Parent = RamkaPanel
					};
					OpisRichTextBox.PreviewKeyDown += new PreviewKeyDownEventHandler(Form_PreviewKeyDown);
					_iPozycjaPionowa += 33;
				}
			}
			catch(Exception _Wyjatek)
			{
				eltetorOperacje.eltetorPokazWyjatek(_Wyjatek);
			}
		}
		
		void _LadujSchemat(string sNazwaPliku)
		{
			// A path that no longer exists does nothing, with no message. This also covers a
			// reload after the file was removed.
			if(File.Exists(sNazwaPliku))
			{
				// Declared outside try so the reader can be closed after both success and failure.
				XmlReader _XmlGlowny = null;
				bool _bBlad = false;
				string _sKomunikatBledu = string.Empty;
				strSchemat _sSchemat = new strSchemat();
				int _iAtomy = 0;
				
				try
				{
					XmlDocument _XmlDocument = new XmlDocument();
					// With XmlResolver set to null, no external DTDs or entities are fetched while
					// the file loads.
					_XmlGlowny = new XmlTextReader(sNazwaPliku) { XmlResolver = null };
					_XmlDocument.Load(_XmlGlowny);
					// The root must be <struktura_molekularna> with a wersja attribute. A missing
					// root or attribute gives the invalid-format message.
					if(_XmlDocument.SelectSingleNode("/struktura_molekularna") != null)
					{
						XmlNode _XmlNode = _XmlDocument.SelectSingleNode("/struktura_molekularna");
						if(_XmlNode.Attributes.GetNamedItem("wersja") != null)
						{
							// Only the version "1.0" is accepted. Any other value is reported as a
							// file meant for a newer program.
							if(_XmlNode.Attributes["wersja"].Value != "1.0")
							{
								// The comparison is exact text, so "1.00" is rejected as well.
								_sKomunikatBledu = "plik przeznaczony dla nowszej wersji programu";
								_bBlad = true;
							}
							else
							{
								// This node exists whenever the nazwa check below passes, and its
								// indexers are used only then.
								XmlNode _XmlInformacje = _XmlDocument.SelectSingleNode("/struktura_molekularna/informacje");
								_sSchemat.sPlik = sNazwaPliku;
								// A missing <nazwa> rejects the file. Author, url, email and
								// description are optional and become empty strings, which hides
								// their rows in the info panel.
								if(_XmlDocument.SelectSingleNode("/struktura_molekularna/informacje/nazwa") != null)
								{
									// The element indexer returns the first child with that name,
									// so only the first of repeated elements is used.
									_sSchemat.sNazwa = _XmlInformacje["nazwa"].InnerText;
									if(_XmlDocument.SelectSingleNode("/struktura_molekularna/informacje/autor") != null)
										_sSchemat.sAutor = _XmlInformacje["autor"].InnerText;
									else
										_sSchemat.sAutor = string.Empty;
									if(_XmlDocument.SelectSingleNode("/struktura_molekularna/informacje/url") != null)
										_sSchemat.sURL = _XmlInformacje["url"].InnerText;
									else
										_sSchemat.sURL = string.Empty;
									if(_XmlDocument.SelectSingleNode("/struktura_molekularna/informacje/email") != null)
										_sSchemat.sEmail = _XmlInformacje["email"].InnerText;
									else
										_sSchemat.sEmail = string.Empty;
									if(_XmlDocument.SelectSingleNode("/struktura_molekularna/informacje/opis") != null)
										_sSchemat.sOpis = _XmlInformacje["opis"].InnerText;
									else
										_sSchemat.sOpis = string.Empty;
									
									List<strAtom> _lAtom = new List<strAtom>();
									// All <atomy> sections directly under the root are merged into
									// one list.
									XmlNodeList _XmlListaAtomy = _XmlDocument.SelectNodes("/struktura_molekularna/atomy");
									foreach(XmlElement _XmlAtomy in _XmlListaAtomy)
									{
										// Every child element of each <atomy> is read as an atom
										// definition. A missing child element or an unparsable
										// number throws and lands in the catch, so the whole load
										// fails. Numbers are read with a decimal comma on any
										// machine, as the files are written.
										foreach(XmlElement _XmlAtom in _XmlAtomy.ChildNodes)
											_lAtom.Add(new strAtom
											{
												sID = _XmlAtom.GetAttribute("id"),
												sNazwa = _XmlAtom["nazwa"].InnerText,
												sSymbol = _XmlAtom["symbol"].InnerText,
												fSrednica = float.Parse(_XmlAtom["srednica"].InnerText, CultureInfo.GetCultureInfo("pl-PL")),
												cKolor = ColorTranslator.FromHtml(_XmlAtom["kolor"].InnerText)
											});
									}
									_sSchemat.lAtom = _lAtom;
									List<strUklad> _lUklad = new List<strUklad>();
									XmlNodeList _XmlListaUklady = _XmlDocument.SelectNodes("/struktura_molekularna/uklad");
									// An atom definition's id is an attribute, but a position's id
									// is a child element <id>. _Render matches the two.
									foreach(XmlElement _XmlUklad in _XmlListaUklady)
									{
										foreach(XmlElement _XmlWezelAtom in _XmlUklad)
										{
											// Only pokaz="0" hides a position. When the attribute
											// is absent, GetAttribute returns an empty string, so
											// the atom is shown.
											if(_XmlWezelAtom.GetAttribute("pokaz") != "0")
											{
												_lUklad.Add(new strUklad
												{
													sID = _XmlWezelAtom["id"].InnerText,
													fX = float.Parse(_XmlWezelAtom["x"].InnerText, CultureInfo.GetCultureInfo("pl-PL")),
													fY = float.Parse(_XmlWezelAtom["y"].InnerText, CultureInfo.GetCultureInfo("pl-PL")),
													fZ = float.Parse(_XmlWezelAtom["z"].InnerText, CultureInfo.GetCultureInfo("pl-PL"))
												});
											}
										}
									}
									_sSchemat.lUklad = _lUklad;
									// The atom count includes only shown positions.
									_iAtomy = _lUklad.Count;
								}
								else
								{
									// A file without <nazwa> gets the same message as a wrong
									// root.
									_sKomunikatBledu = "nieprawidłowy format pliku";
									_bBlad = true;
								}
							}
						}
						else
						{
							_bBlad = true;
							_sKomunikatBledu = "nieprawidłowy format pliku";
						}
					}
					else
					{
						_sKomunikatBledu = "nieprawidłowy format pliku";
						_bBlad = true;
					}
				}
				catch(Exception _Wyjatek)
				{
					_sKomunikatBledu = _Wyjatek.Message;
					_bBlad = true;
				}
				
				if(!_bBlad)
				{
					// The current structure is replaced only after a fully successful parse. On
					// error the previously loaded structure and view stay as they were.
					_strSchemat = _sSchemat;
					
					// These buttons are disabled in InitializeComponent and stay that way until
					// the first successful load.
					OdswiezButton.Enabled = true;
					ResetujButton.Enabled = true;
					ZrzutButton.Enabled = true;
					this.Text = "Przeglądarka struktur molekularnych [" + _strSchemat.sNazwa + "]";
					// Status reads like "Liczba atomów: 3 = H: 2 O: 1". Each atom type is followed
					// by the number of shown positions that use its id.
					StatusLabel.Text = "Liczba atomów: " + _iAtomy.ToString() + " =";
					
					// Collects the id of every shown position so that each atom type can be
					// counted below.
					List<string> _lListaAtomy = new List<string>();
					foreach(strUklad _strUklad in _strSchemat.lUklad)
						_lListaAtomy.Add(_strUklad.sID);
					
					// Atom types with no shown position are listed with 0.
					foreach(strAtom _strAtom in _strSchemat.lAtom)
						StatusLabel.Text = StatusLabel.Text + " " + _strAtom.sSymbol + ": " + _lListaAtomy.FindAll(x => x == _strAtom.sID).Count.ToString();
					
					_AktualizujInformacje();
					
					if(OpisRichTextBox != null)
						OpisRichTextBox.Invalidate();
					
					// Drawing of atoms starts only once a structure is in place, because _Render
					// reads lUklad and lAtom when this flag is set.
					_bZaladowany = true;
					
					_Render();
				}
				else
					MessageBox.Show("Wystąpił błąd podczas ładowania struktury: " + _sKomunikatBledu, "Błąd ładowania struktury", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				
				_XmlGlowny.Close();
			}
		}
		
		void ZaladujButton_Click(object sender, EventArgs e)
		{
			// Opens in the xml\schematy_struktur_molekularnych folder beside the executable.
			// RestoreDirectory keeps the working directory unchanged after the dialog closes.
			OtworzFileDialog.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\xml\\schematy_struktur_molekularnych";
			if(OtworzFileDialog.ShowDialog() == DialogResult.OK)
				_LadujSchemat(OtworzFileDialog.FileName);
		}
		
		void GlownaForma_Shown(object sender, EventArgs e)
		{
			// Paints the form, with its splash image, before the slower GL setup below runs.
			this.Refresh();
			try
			{
				// Placeholder text until the first load. OpisRichTextBox is then non-null, so
				// _AktualizujInformacje disposes it.
				OpisRichTextBox = new RichTextBox
				{
					Text = "Aby wyświetlić strukturę musisz ją najpierw wczytać, w tym celu wciśnij przycisk Załaduj strukturę.",
					Location = new Point(RamkaPanel.Left + 2, RamkaPanel.Top + 2),
					BorderStyle = BorderStyle.None,
					ReadOnly = true,
					BackColor = Color.White,
					Width = RamkaPanel.ClientSize.Width - 25,
					TabStop = false,
					Height = 100,
					Parent = RamkaPanel
				};
				OpisRichTextBox.PreviewKeyDown += new PreviewKeyDownEventHandler(Form_PreviewKeyDown);
				
				// Requests 32-bit colour, 24-bit depth, 8-bit stencil and 4 multisample samples,
				// with a 3.0 context.
				_glArea = new GLControl(new GraphicsMode(32, 24, 8, 4), 3, 0, GraphicsContextFlags.Default)
				{
					Size = new Size(SrodkowyPanel.Height, SrodkowyPanel.Height),
					Location = new Point((SrodkowyPanel.Width - SrodkowyPanel.Height) / 2, 0),
					TabStop = false,
					Cursor = Cursors.Cross
				};
				// The square size and offset given above match the layout that _OdswiezWidok
				// applies later.
				_glArea.PreviewKeyDown += new PreviewKeyDownEventHandler(Form_PreviewKeyDown);
				
				_glArea.Resize += new EventHandler(_glArea_Resize);
				// Painting the GL area runs the same relayout and redraw as painting the form.
				_glArea.Paint += new PaintEventHandler(GlownaForma_Paint);
				_glArea.MouseMove += new MouseEventHandler(_glArea_MouseMove);
				_glArea.MouseDown += new MouseEventHandler(_glArea_MouseDown);
				_glArea.MouseUp += new MouseEventHandler(_glArea_MouseUp);
				
				// The context has to be current before the GL.Light and GL.Enable calls below,
				// otherwise they would affect no context.
				_glArea.Context.MakeCurrent(_glArea.WindowInfo);
				
				// The centre panel sends its mouse input to the same handlers, so dragging also
				// works on the black bars beside the GL square.
				SrodkowyPanel.MouseUp += new MouseEventHandler(_glArea_MouseUp);
				SrodkowyPanel.MouseDown += new MouseEventHandler(_glArea_MouseDown);
				SrodkowyPanel.MouseMove += new MouseEventHandler(_glArea_MouseMove);
				
				// Shared by all eight lamps: dim grey ambient, strong diffuse and half-strength
				// specular. A position with w = 0 makes each lamp a directional light from that
				// direction, not a point source.
				float[]
				LAMPA1_SWIATLO = {0.2f, 0.2f, 0.2f, 1.0f},
				LAMPA1_ROZNICA = {0.8f, 0.8f, 0.8f, 1.0f},
				LAMPA1_POLYSK = {0.5f, 0.5f, 0.5f, 1.0f},
				LAMPA1_POZYCJA = {-2.0f, 3.0f, 2.0f, 0.0f};
				
				GL.Light(LightName.Light0, LightParameter.Ambient, LAMPA1_SWIATLO);
				GL.Light(LightName.Light0, LightParameter.Diffuse, LAMPA1_ROZNICA);
				GL.Light(LightName.Light0, LightParameter.Specular, LAMPA1_POLYSK);
				GL.Light(LightName.Light0, LightParameter.Position, LAMPA1_POZYCJA);
				
				float[]
				LAMPA2_POZYCJA = {2.0f, 3.0f, 2.0f, 0.0f};
				
				// Lamps 1–4 sit at z = +2 and lamps 5–8 at z = −2, with x = ±2 and y = ±3.
				// Together they light the scene from the eight corners of a box.
				GL.Light(LightName.Light1, LightParameter.Ambient, LAMPA1_SWIATLO);
				GL.Light(LightName.Light1, LightParameter.Diffuse, LAMPA1_ROZNICA);
				GL.Light(LightName.Light1, LightParameter.Specular, LAMPA1_POLYSK);
				GL.Light(LightName.Light1, LightParameter.Position, LAMPA2_POZYCJA);
				
				float[]
				LAMPA3_POZYCJA = {-2.0f, -3.0f, 2.0f, 0.0f};
				
				GL.Light(LightName.Light2, LightParameter.Ambient, LAMPA1_SWIATLO);
				GL.Light(LightName.Light2, LightParameter.Diffuse, LAMPA1_ROZNICA);
				GL.Light(LightName.Light2, LightParameter.Specular, LAMPA1_POLYSK);
				GL.Light(LightName.Light2, LightParameter.Position, LAMPA3_POZYCJA);
				
				float[]
				LAMPA4_POZYCJA = {2.0f, -3.0f, 2.0f, 0.0f};
				
				GL.Light(LightName.Light3, LightParameter.Ambient, LAMPA1_SWIATLO);
				GL.Light(LightName.Light3, LightParameter.Diffuse, LAMPA1_ROZNICA);
				GL.Light(LightName.Light3, LightParameter.Specular, LAMPA1_POLYSK);
				GL.Light(LightName.Light3, LightParameter.Position, LAMPA4_POZYCJA);
				
				float[]
				LAMPA5_POZYCJA = {-2.0f, 3.0f, -2.0f, 0.0f};
				
				GL.Light(LightName.Light4, LightParameter.Ambient, LAMPA1_SWIATLO);
				GL.Light(LightName.Light4, LightParameter.Diffuse, LAMPA1_ROZNICA);
				GL.Light(LightName.Light4, LightParameter.Specular, LAMPA1_POLYSK);
				GL.Light(LightName.Light4, LightParameter.Position, LAMPA5_POZYCJA);
				
				float[]
				LAMPA6_POZYCJA = {2.0f, 3.0f, -2.0f, 0.0f};
				
				GL.Light(LightName.Light5, LightParameter.Ambient, LAMPA1_SWIATLO);
				GL.Light(LightName.Light5, LightParameter.Diffuse, LAMPA1_ROZNICA);
				GL.Light(LightName.Light5, LightParameter.Specular, LAMPA1_POLYSK);
				GL.Light(LightName.Light5, LightParameter.Position, LAMPA6_POZYCJA);
				
				float[]
				LAMPA7_POZYCJA = {-2.0f, -3.0f, -2.0f, 0.0f};
				
				GL.Light(LightName.Light6, LightParameter.Ambient, LAMPA1_SWIATLO);
				GL.Light(LightName.Light6, LightParameter.Diffuse, LAMPA1_ROZNICA);
				GL.Light(LightName.Light6, LightParameter.Specular, LAMPA1_POLYSK);
				GL.Light(LightName.Light6, LightParameter.Position, LAMPA7_POZYCJA);
				
				float[]
				LAMPA8_POZYCJA = {2.0f, -3.0f, -2.0f, 0.0f};
				
				GL.Light(LightName.Light7, LightParameter.Ambient, LAMPA1_SWIATLO);
				GL.Light(LightName.Light7, LightParameter.Diffuse, LAMPA1_ROZNICA);
				GL.Light(LightName.Light7, LightParameter.Specular, LAMPA1_POLYSK);
				GL.Light(LightName.Light7, LightParameter.Position, LAMPA8_POZYCJA);
				
				// With ColorMaterial on, the per-atom colour drives ambient and diffuse, while the
				// specular colour and shininess stay as set below.
				GL.Enable(EnableCap.ColorMaterial);
				GL.ColorMaterial(MaterialFace.FrontAndBack, ColorMaterialParameter.AmbientAndDiffuse);
				
				float[]
				MATERIAL_POLYSK = {1.0f, 1.0f, 1.0f, 1.0f};
				
				GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Specular, MATERIAL_POLYSK);
				// 128 is the largest shininess that fixed-function OpenGL accepts, which gives the
				// tightest highlight.
				GL.Material(MaterialFace.FrontAndBack, MaterialParameter.Shininess, 128);
				
				// A fragment passes only when it is nearer than what is already stored. _Render
				// clears the depth buffer on every frame.
				GL.DepthFunc(DepthFunction.Less);
				GL.Enable(EnableCap.DepthTest);
				GL.Enable(EnableCap.PointSmooth);
				GL.Enable(EnableCap.LineSmooth);
				GL.Enable(EnableCap.PolygonSmooth);
				GL.Hint(HintTarget.PolygonSmoothHint, HintMode.Nicest);
				GL.Hint(HintTarget.LineSmoothHint, HintMode.Nicest);
				GL.Hint(HintTarget.PointSmoothHint, HintMode.Nicest);
				// Additive blending, used only while BlendingCheckBox enables GL_BLEND in _Render.
				GL.BlendFunc(BlendingFactorSrc.One, BlendingFactorDest.One);
				
				// The GL area is added to the panel only after all GL state has been set.
				SrodkowyPanel.Controls.Add(_glArea);
				// _Render does nothing until this point, because before it no GL context has been
				// set up.
				_bRender = true;
				
				// The toolbar is disabled in InitializeComponent, so no button can act before GL
				// is ready.
				MenuToolStrip.Enabled = true;
				StatusLabel.Text = "Wybierz schemat do załadowania";
				
				// The splash image is detached from the panel before it is disposed, so the panel
				// never paints a disposed bitmap.
				SrodkowyPanel.BackgroundImage = null;
				_bmpTapeta.Dispose();
				
				// LewyPanel starts hidden, so this click shows the info panel on first display.
				InformacjeButton.PerformClick();
			}
			catch(Exception _Wyjatek)
			{
				eltetorOperacje.eltetorPokazWyjatek(_Wyjatek);
			}
		}
		
		/// <summary>
		/// Mouse deltas are taken in screen pixels and added as degrees: vertical motion turns
		/// about X, horizontal motion turns about Y.
		/// </summary>
		void _glArea_MouseMove(object sender, MouseEventArgs e)
		{
			// Uses screen coordinates from Cursor.Position rather than e.X and e.Y, so the delta
			// is the same whether the event comes from the GL area or the panel around it.
			ptCurrentMousePositX = Cursor.Position.X;
			ptCurrentMousePositY = Cursor.Position.Y;
			
			if(_bMyszAktywna == true)
			{
				// Dragging from y = 100 to y = 110 adds 10 degrees to _fObrotX.
				_fObrotX = _fObrotX + (ptCurrentMousePositY - ptLastMousePositY);
				_fObrotY = _fObrotY + (ptCurrentMousePositX - ptLastMousePositX);
				_Render();
			}
			
			// The last position is updated on every move, pressed or not, so the first delta after
			// a press is measured from the latest move.
			ptLastMousePositX = ptCurrentMousePositX;
			ptLastMousePositY = ptCurrentMousePositY;
		}
		
		void _glArea_MouseUp(object sender, MouseEventArgs e)
		{
			// Auto-rotation is paused while dragging so that the timer does not fight the mouse.
			// It resumes on release.
			Timer.Start();
			_glArea.Cursor = Cursors.Cross;
			SrodkowyPanel.Cursor = Cursors.Cross;
			_bMyszAktywna = false;
		}
		
		void _glArea_MouseDown(object sender, MouseEventArgs e)
		{
			Timer.Stop();
			// The SizeAll cursor marks the drag on both the GL area and the surrounding panel.
			_glArea.Cursor = Cursors.SizeAll;
			SrodkowyPanel.Cursor = Cursors.SizeAll;
			ptCurrentMousePositX = Cursor.Position.Y;
			ptCurrentMousePositY = Cursor.Position.Y;
			_bMyszAktywna = true;
			_Render();
		}
		
		void _glArea_Resize(object sender, EventArgs e)
		{
			try
			{
				// Nothing is done while minimized. _Render sets its own projection on every frame
				// anyway.
				if(WindowState == FormWindowState.Normal | WindowState == FormWindowState.Maximized)
				{
					int _iSzerokosc = _glArea.Width;
					int _iWysokosc = _glArea.Height;
					
					GL.MatrixMode(MatrixMode.Projection);
					GL.LoadIdentity();
					GL.Ortho(0, _iSzerokosc, 0, _iWysokosc, -1, 1);
					// _Render resets the projection on every frame but never sets the viewport, so
					// this call keeps drawing matched to the control's size.
					GL.Viewport(0, 0, _iSzerokosc, _iWysokosc);
				}
			}
			catch(Exception _Wyjatek)
			{
				eltetorOperacje.eltetorPokazWyjatek(_Wyjatek);
			}
		}
		
		void _Render()
		{
			// Skipped while minimized and before the context exists.
			if(_bRender & !(WindowState == FormWindowState.Minimized))
			{
				try
				{
					GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
					
					// The light switches are read again on every frame, so a checkbox change needs
					// only a redraw.
					if(SwiatloCheckBox.Checked)
					{
						if(Lampa1GroupBox.Checked)
							GL.Enable(EnableCap.Light0);
						else
							GL.Disable(EnableCap.Light0);
						
						if(Lampa2GroupBox.Checked)
							GL.Enable(EnableCap.Light1);
						else
							GL.Disable(EnableCap.Light1);
						
						if(Lampa3GroupBox.Checked)
							GL.Enable(EnableCap.Light2);
						else
							GL.Disable(EnableCap.Light2);
						
						if(Lampa4GroupBox.Checked)
							GL.Enable(EnableCap.Light3);
						else
							GL.Disable(EnableCap.Light3);
						
						if(Lampa5GroupBox.Checked)
							GL.Enable(EnableCap.Light4);
						else
							GL.Disable(EnableCap.Light4);
						
						if(Lampa6GroupBox.Checked)
							GL.Enable(EnableCap.Light5);
						else
							GL.Disable(EnableCap.Light5);
						
						if(Lampa7GroupBox.Checked)
							GL.Enable(EnableCap.Light6);
						else
							GL.Disable(EnableCap.Light6);
						
						if(Lampa8GroupBox.Checked)
							GL.Enable(EnableCap.Light7);
						else
							GL.Disable(EnableCap.Light7);
						
						GL.Enable(EnableCap.Lighting);
					}
					else
						GL.Disable(EnableCap.Lighting);
					
					// Blending uses the additive BlendFunc set in Shown, so overlapping spheres
					// add their colours. The depth test stays on.
					if(BlendingCheckBox.Checked)
						GL.Enable(EnableCap.Blend);
					else
						GL.Disable(EnableCap.Blend);
					
					GL.MatrixMode(MatrixMode.Projection);
					GL.LoadIdentity();
					
					// Half-width of the orthographic box, so a higher scroll value means a closer
					// view. ZoomScrollBar runs from 1 to 15: value 8 gives 16 - 8 = 8 units each
					// side, value 15 gives 1, value 1 gives 15.
					float _fZoom = (ZoomScrollBar.Maximum + 1) - ZoomScrollBar.Value;
					
					// The near and far planes are 1 and 250, measured along the view direction.
					GL.Ortho(-_fZoom, _fZoom, -_fZoom, _fZoom, 1, 250);
					
					GL.MatrixMode(MatrixMode.Modelview);
					GL.LoadIdentity();
					// Moves the scene back by Maximum + 1 (16) so the origin sits inside the
					// near/far range of 1..250. Atoms within roughly 15 units of the origin stay
					// unclipped in depth.
					GL.Translate(0, 0, -ZoomScrollBar.Maximum - 1);
					
					// Rotations apply in X, Y, Z order about the origin of the structure's
					// coordinates.
					GL.Rotate(_fObrotX, 1, 0, 0);
					GL.Rotate(_fObrotY, 0, 1, 0);
					GL.Rotate(_fObrotZ, 0, 0, 1);
					
					if(_bZaladowany)
					{
						foreach(strUklad _Uklad in _strSchemat.lUklad)
						{
							// FindLast picks the last atom definition with a matching id, so when
							// ids repeat the later definition wins for both diameter and colour.
							float _fSrednica = _strSchemat.lAtom.FindLast(Atom => Atom.sID == _Uklad.sID).fSrednica;
							Color _cKolor = _strSchemat.lAtom.FindLast(Atom => Atom.sID == _Uklad.sID).cKolor;
							Vector3 _vPozycja = new Vector3(_Uklad.fX, _Uklad.fY, _Uklad.fZ);
							
							// The detail level comes from DetaleScrollBar: minimum 8, value 30 at
							// start. It is passed as UInt16.
							Rysuj.Atom(_vPozycja, _fSrednica, Convert.ToUInt16(DetaleScrollBar.Value), _cKolor);
						}
					}
					
					// SwapBuffers acts on the context made current in GlownaForma_Shown.
					GL.Flush();
					OpenTK.Graphics.GraphicsContext.CurrentContext.SwapBuffers();
				}
				catch(Exception _Wyjatek)
				{
					eltetorOperacje.eltetorPokazWyjatek(_Wyjatek);
				}
			}
		}
		
		Bitmap _PrzechwyczObraz()
		{
			// The bitmap has the control's size, and ClientRectangle is the locked area.
			Bitmap _bmpObraz = new Bitmap(_glArea.Width, _glArea.Height);
			// Format24bppRgb rows are padded to a multiple of 4 bytes, as are OpenGL rows under
			// the default pack alignment of 4, so the rows line up. For example, a 367 px wide
			// image has 1101 bytes of pixels per row, padded to 1104 in both.
			BitmapData _bmpData = _bmpObraz.LockBits(_glArea.ClientRectangle, ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			// GL returns rows bottom-up. The Bgr order matches the byte layout of Format24bppRgb
			// in memory, so no channel swap is needed.
			GL.ReadPixels(0, 0, _glArea.ClientSize.Width, _glArea.ClientSize.Height, OpenTK.Graphics.OpenGL.PixelFormat.Bgr, PixelType.UnsignedByte, _bmpData.Scan0);
			_bmpObraz.UnlockBits(_bmpData);
			// Rotate180FlipX amounts to a vertical flip, which turns the bottom-up GL rows into
			// top-down image rows.
			_bmpObraz.RotateFlip(RotateFlipType.Rotate180FlipX);
			
			return _bmpObraz;
		}
		
		void _OdswiezWidok()
		{
			if(_bRender)
			{
				// The GL area is a square with the panel's height as its side, centred
				// horizontally. For a 500x368 panel, x = (500 - 368) / 2 = 66.
				_glArea.Location = new Point((SrodkowyPanel.Width - SrodkowyPanel.Height) / 2, 0);
				_glArea.Size =new Size(SrodkowyPanel.Height, SrodkowyPanel.Height);
			}
			// _Render checks _bRender itself, so before Shown this call does nothing.
			_Render();
		}
		
		void GlownaForma_Paint(object sender, PaintEventArgs e)
		{
			// Handles Paint for both the form and the GL area.
			_OdswiezWidok();
		}
		
		void GlownaForma_Resize(object sender, EventArgs e)
		{
			// The description label exists only when the loaded structure has a description. Until
			// then the height is left alone.
			if(OpisRichTextBox != null & OpisLabel != null)
			{
				// Uses the same formula as _AktualizujInformacje, so after a resize the
				// description still ends 25 px above the panel's bottom.
				OpisRichTextBox.Height = RamkaPanel.ClientSize.Height - OpisLabel.Top - 25;
				OpisRichTextBox.Invalidate();
			}
			_OdswiezWidok();
		}
		
		void InformacjeButton_Click(object sender, EventArgs e)
		{
			// Toggled by hand like PanelButton. Showing or hiding the left docked panel resizes
			// the centre panel, so the view is laid out again.
			if(InformacjeButton.Checked)
			{
				LewyPanel.Visible = false;
				InformacjeButton.Checked = false;
			}
			else
			{
				LewyPanel.Visible = true;
				InformacjeButton.Checked = true;
			}
			_OdswiezWidok();
		}
		
		void UstawienieWidoku_Changed(object sender, EventArgs e)
		{
			// Shared by the lighting, lamp and blending checkboxes and by the zoom bar.
			_Render();
		}
		
		/// <summary>
		/// The timer fires every 10 ms, and each tick adds the speed value in degrees to every
		/// enabled axis. At speed 1 that is at most about 100 degrees per second, depending on
		/// timer resolution.
		/// </summary>
		void Timer_Tick(object sender, EventArgs e)
		{
			if(ObrotXCheckBox.Checked)
				_fObrotX = _fObrotX + PredkoscObrotuScrollBar.Value;
			
			if(ObrotYCheckBox.Checked)
				_fObrotY = _fObrotY + PredkoscObrotuScrollBar.Value;
			
			if(ObrotZCheckBox.Checked)
				_fObrotZ = _fObrotZ + PredkoscObrotuScrollBar.Value;
			
			// Redraws only when something actually spins, so an idle view costs no GL work.
			if(ObrotXCheckBox.Checked | ObrotYCheckBox.Checked | ObrotZCheckBox.Checked)
				_Render();
		}
		
		void DetaleScrollBar_ValueChanged(object sender, EventArgs e)
		{
			_Render();
		}
		
		void OdswiezButton_Click(object sender, EventArgs e)
		{
			// Reloads from the path stored at the last successful load, picking up edits to the
			// file.
			_LadujSchemat(_strSchemat.sPlik);
		}
		
		/// <summary>
		/// Resets only the rotation. Zoom, detail and lighting keep their values.
		/// </summary>
		void ResetujButton_Click(object sender, EventArgs e)
		{
			_fObrotX = 0;
			_fObrotY = 0;
			_fObrotZ = 0;
			_Render();
		}
		
		void ZrzutButton_Click(object sender, EventArgs e)
		{
			// Ctrl+S also reaches this handler, through BeginInvoke. Cancelling the dialog writes
			// nothing.
			if(ZapiszFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Saves a copy of the captured frame. The capture reflects whatever was last drawn
				// into the GL buffer.
				using(Bitmap _bmpPrzechwycony = _PrzechwyczObraz())
				using(Bitmap _bmpObraz = new Bitmap(_bmpPrzechwycony))
					_bmpObraz.Save(ZapiszFileDialog.FileName, ImageFormat.Png);
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// The toolbar, the reload, reset and screenshot buttons, and both side panels start
		/// disabled or hidden until Shown and the first load. Zoom runs from 1 to 15 and starts at
		/// 8. Speed runs from 1 to 20 and starts at 1. Detail runs from 8 to the default Maximum of
		/// 100 and starts at 30. Dragging a thumb stops at Maximum − LargeChange + 1, which is 15,
		/// 16 and 91, while the +/- keys in Form_PreviewKeyDown go up to Maximum.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(GlownaForma));
			this.PomocButton = new ToolStripButton();
			this.MenuToolStrip = new ToolStrip();
			this.InformacjeButton = new ToolStripButton();
			this.PanelButton = new ToolStripButton();
			this.Separator3 = new ToolStripSeparator();
			this.Separator2 = new ToolStripSeparator();
			this.ZaladujButton = new ToolStripButton();
			this.OdswiezButton = new ToolStripButton();
			this.Separator1 = new ToolStripSeparator();
			this.ResetujButton = new ToolStripButton();
			this.ZrzutButton = new ToolStripButton();
			this.StatusStrip = new StatusStrip();
			this.StatusLabel = new ToolStripStatusLabel();
			this.OtworzFileDialog = new OpenFileDialog();
			this.LewyPanel = new Panel();
			this.RamkaPanel = new Panel();
			this.PrawyPanel = new Panel();
			this.OswietlenieGroupBox = new GroupBox();
			this.BlendingCheckBox = new CheckBox();
			this.Lampa8GroupBox = new CheckBox();
			this.Lampa7GroupBox = new CheckBox();
			this.Lampa4GroupBox = new CheckBox();
			this.Lampa3GroupBox = new CheckBox();
			this.SwiatloCheckBox = new CheckBox();
			this.Lampa6GroupBox = new CheckBox();
			this.Lampa5GroupBox = new CheckBox();
			this.Lampa2GroupBox = new CheckBox();
			this.Lampa1GroupBox = new CheckBox();
			this.ZoomGroupBox = new GroupBox();
			this.ZoomPlusLabel = new Label();
			this.ZoomMinusLabel = new Label();
			this.ZoomScrollBar = new HScrollBar();
			this.OrbitaGroupBox = new GroupBox();
			this.PredkoscObrotuPlusLabel = new Label();
			this.PredkoscObrotuMinusLabel = new Label();
			this.PredkoscObrotuScrollBar = new HScrollBar();
			this.PredkoscObrotuLabel = new Label();
			this.ObrotZCheckBox = new CheckBox();
			this.ObrotYCheckBox = new CheckBox();
			this.ObrotXCheckBox = new CheckBox();
			this.WygladGroupBox = new GroupBox();
			this.DetalePlusLabel = new Label();
			this.DetaleMinusLabel = new Label();
			this.DetaleScrollBar = new HScrollBar();
			this.DetaleLabel = new Label();
			this.SrodkowyPanel = new Panel();
			this.Timer = new Timer(this.components);
			this.ToolTip = new ToolTip(this.components);
			this.ZapiszFileDialog = new SaveFileDialog();
			this.MenuToolStrip.SuspendLayout();
			this.StatusStrip.SuspendLayout();
			this.LewyPanel.SuspendLayout();
			this.PrawyPanel.SuspendLayout();
			this.OswietlenieGroupBox.SuspendLayout();
			this.ZoomGroupBox.SuspendLayout();
			this.OrbitaGroupBox.SuspendLayout();
			this.WygladGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// PomocButton
			// 
			this.PomocButton.Alignment = ToolStripItemAlignment.Right;
			this.PomocButton.AutoToolTip = false;
			this.PomocButton.Image = ((Image)(resources.GetObject("PomocButton.Image")));
			this.PomocButton.ImageTransparentColor = Color.Magenta;
			this.PomocButton.Margin = new Padding(0, 10, 5, 5);
			this.PomocButton.Name = "PomocButton";
			this.PomocButton.Size = new Size(58, 23);
			this.PomocButton.Text = "Pomo&c";
			this.PomocButton.ToolTipText = "Pomoc [F1]";
			this.PomocButton.Click += new EventHandler(this.PomocButton_Click);
			// 
			// MenuToolStrip
			// 
			this.MenuToolStrip.AutoSize = false;
			this.MenuToolStrip.BackColor = Color.FromArgb(0, 0, 0, 0);
			this.MenuToolStrip.Enabled = false;
			this.MenuToolStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.MenuToolStrip.Items.AddRange(new ToolStripItem[] {
				this.InformacjeButton,
				this.PanelButton,
				this.Separator3,
				this.PomocButton,
				this.Separator2,
				this.ZaladujButton,
				this.OdswiezButton,
				this.Separator1,
				this.ResetujButton,
				this.ZrzutButton});
			this.MenuToolStrip.Location = new Point(0, 0);
			this.MenuToolStrip.Name = "MenuToolStrip";
			this.MenuToolStrip.RenderMode = ToolStripRenderMode.System;
			this.MenuToolStrip.Size = new Size(532, 38);
			this.MenuToolStrip.TabIndex = 2;
			this.MenuToolStrip.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			// 
			// InformacjeButton
			// 
			this.InformacjeButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.InformacjeButton.Image = ((Image)(resources.GetObject("InformacjeButton.Image")));
			this.InformacjeButton.ImageTransparentColor = Color.Magenta;
			this.InformacjeButton.Margin = new Padding(8, 10, 5, 5);
			this.InformacjeButton.Name = "InformacjeButton";
			this.InformacjeButton.Size = new Size(23, 23);
			this.InformacjeButton.ToolTipText = "Pokaż lub schowaj panel informacyjny [Ctrl+L]";
			this.InformacjeButton.Click += new EventHandler(this.InformacjeButton_Click);
			// 
			// PanelButton
			// 
			this.PanelButton.Alignment = ToolStripItemAlignment.Right;
			this.PanelButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.PanelButton.Image = ((Image)(resources.GetObject("PanelButton.Image")));
			this.PanelButton.ImageTransparentColor = Color.Magenta;
			this.PanelButton.Margin = new Padding(0, 10, 8, 5);
			this.PanelButton.Name = "PanelButton";
			this.PanelButton.Size = new Size(23, 23);
			this.PanelButton.ToolTipText = "Pokaż lub schowaj panel nawigacyjny [Ctrl+P]";
			this.PanelButton.Click += new EventHandler(this.PanelButton_Click);
			// 
			// Separator3
			// 
			this.Separator3.Alignment = ToolStripItemAlignment.Right;
			this.Separator3.Margin = new Padding(0, 10, 5, 5);
			this.Separator3.Name = "Separator3";
			this.Separator3.Size = new Size(6, 23);
			// 
			// Separator2
			// 
			this.Separator2.Margin = new Padding(0, 10, 5, 5);
			this.Separator2.Name = "Separator2";
			this.Separator2.Size = new Size(6, 23);
			// 
			// ZaladujButton
			// 
			this.ZaladujButton.Image = ((Image)(resources.GetObject("ZaladujButton.Image")));
			this.ZaladujButton.ImageTransparentColor = Color.Magenta;
			this.ZaladujButton.Margin = new Padding(0, 10, 5, 5);
			this.ZaladujButton.Name = "ZaladujButton";
			this.ZaladujButton.Size = new Size(110, 23);
			this.ZaladujButton.Text = "Załaduj &strukturę";
			this.ZaladujButton.ToolTipText = "Załaduj strukturę [F2]";
			this.ZaladujButton.Click += new EventHandler(this.ZaladujButton_Click);
			// 
			// OdswiezButton
			// 
			this.OdswiezButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.OdswiezButton.Enabled = false;
			this.OdswiezButton.Image = ((Image)(resources.GetObject("OdswiezButton.Image")));
			this.OdswiezButton.ImageTransparentColor = Color.Magenta;
			this.OdswiezButton.Margin = new Padding(0, 10, 5, 5);
			this.OdswiezButton.Name = "OdswiezButton";
			this.OdswiezButton.Size = new Size(23, 23);
			this.OdswiezButton.ToolTipText = "Załaduj strukturę ponownie [Ctrl+R]";
			this.OdswiezButton.Click += new EventHandler(this.OdswiezButton_Click);
			// 
			// Separator1
			// 
			this.Separator1.Margin = new Padding(0, 10, 5, 5);
			this.Separator1.Name = "Separator1";
			this.Separator1.Size = new Size(6, 23);
			// 
			// ResetujButton
			// 
			this.ResetujButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ResetujButton.Enabled = false;
			this.ResetujButton.Image = ((Image)(resources.GetObject("ResetujButton.Image")));
			this.ResetujButton.ImageTransparentColor = Color.Magenta;
			this.ResetujButton.Margin = new Padding(0, 10, 5, 5);
			this.ResetujButton.Name = "ResetujButton";
			this.ResetujButton.Size = new Size(23, 23);
			this.ResetujButton.Text = "ResetujButton";
			this.ResetujButton.ToolTipText = "Przywróć początkowy widok [Del]";
			this.ResetujButton.Click += new EventHandler(this.ResetujButton_Click);
			// 
			// ZrzutButton
			// 
			this.ZrzutButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ZrzutButton.Enabled = false;
			this.ZrzutButton.Image = ((Image)(resources.GetObject("ZrzutButton.Image")));
			this.ZrzutButton.ImageTransparentColor = Color.Magenta;
			this.ZrzutButton.Margin = new Padding(0, 10, 5, 5);
			this.ZrzutButton.Name = "ZrzutButton";
			this.ZrzutButton.Size = new Size(23, 23);
			this.ZrzutButton.ToolTipText = "Zapisz obraz do pliku [Ctrl+S]";
			this.ZrzutButton.Click += new EventHandler(this.ZrzutButton_Click);
			// 
			// StatusStrip
			// 
			this.StatusStrip.Items.AddRange(new ToolStripItem[] {
				this.StatusLabel});
			this.StatusStrip.Location = new Point(0, 406);
			this.StatusStrip.Name = "StatusStrip";
			this.StatusStrip.Size = new Size(532, 22);
			this.StatusStrip.TabIndex = 4;
			this.StatusStrip.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			// 
			// StatusLabel
			// 
			this.StatusLabel.Margin = new Padding(10, 3, 0, 2);
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new Size(287, 17);
			this.StatusLabel.Text = "Trwa inicjowanie środowiska graficznego, proszę czekać...";
			// 
			// OtworzFileDialog
			// 
			this.OtworzFileDialog.DefaultExt = "xml";
			this.OtworzFileDialog.Filter = "Schematy struktur molekularnych (*.xml)|*.xml";
			this.OtworzFileDialog.RestoreDirectory = true;
			this.OtworzFileDialog.Title = "Otwórz schemat...";
			// 
			// LewyPanel
			// 
			this.LewyPanel.BackColor = Color.White;
			this.LewyPanel.BorderStyle = BorderStyle.FixedSingle;
			this.LewyPanel.Controls.Add(this.RamkaPanel);
			this.LewyPanel.Dock = DockStyle.Left;
			this.LewyPanel.Location = new Point(0, 38);
			this.LewyPanel.Name = "LewyPanel";
			this.LewyPanel.Padding = new Padding(10);
			this.LewyPanel.Size = new Size(185, 368);
			this.LewyPanel.TabIndex = 6;
			this.LewyPanel.Visible = false;
			this.LewyPanel.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			// 
			// RamkaPanel
			// 
			this.RamkaPanel.BackColor = Color.White;
			this.RamkaPanel.Dock = DockStyle.Fill;
			this.RamkaPanel.Location = new Point(10, 10);
			this.RamkaPanel.Name = "RamkaPanel";
			this.RamkaPanel.Size = new Size(163, 346);
			this.RamkaPanel.TabIndex = 0;
			this.RamkaPanel.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			// 
			// PrawyPanel
			// 
			this.PrawyPanel.AutoScroll = true;
			this.PrawyPanel.BackColor = Color.White;
			this.PrawyPanel.BorderStyle = BorderStyle.FixedSingle;
			this.PrawyPanel.Controls.Add(this.OswietlenieGroupBox);
			this.PrawyPanel.Controls.Add(this.ZoomGroupBox);
			this.PrawyPanel.Controls.Add(this.OrbitaGroupBox);
			this.PrawyPanel.Controls.Add(this.WygladGroupBox);
			this.PrawyPanel.Dock = DockStyle.Right;
			this.PrawyPanel.Location = new Point(347, 38);
			this.PrawyPanel.Name = "PrawyPanel";
			this.PrawyPanel.Size = new Size(185, 368);
			this.PrawyPanel.TabIndex = 0;
			this.PrawyPanel.Visible = false;
			this.PrawyPanel.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			// 
			// OswietlenieGroupBox
			// 
			this.OswietlenieGroupBox.Controls.Add(this.BlendingCheckBox);
			this.OswietlenieGroupBox.Controls.Add(this.Lampa8GroupBox);
			this.OswietlenieGroupBox.Controls.Add(this.Lampa7GroupBox);
			this.OswietlenieGroupBox.Controls.Add(this.Lampa4GroupBox);
			this.OswietlenieGroupBox.Controls.Add(this.Lampa3GroupBox);
			this.OswietlenieGroupBox.Controls.Add(this.SwiatloCheckBox);
			this.OswietlenieGroupBox.Controls.Add(this.Lampa6GroupBox);
			this.OswietlenieGroupBox.Controls.Add(this.Lampa5GroupBox);
			this.OswietlenieGroupBox.Controls.Add(this.Lampa2GroupBox);
			this.OswietlenieGroupBox.Controls.Add(this.Lampa1GroupBox);
			this.OswietlenieGroupBox.Location = new Point(11, 234);
			this.OswietlenieGroupBox.Name = "OswietlenieGroupBox";
			this.OswietlenieGroupBox.Size = new Size(162, 117);
			this.OswietlenieGroupBox.TabIndex = 3;
			this.OswietlenieGroupBox.TabStop = false;
			this.OswietlenieGroupBox.Text = " Oświetlenie ";
			this.OswietlenieGroupBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			// 
			// BlendingCheckBox
			// 
			this.BlendingCheckBox.AutoSize = true;
			this.BlendingCheckBox.Location = new Point(12, 20);
			this.BlendingCheckBox.Name = "BlendingCheckBox";
			this.BlendingCheckBox.Size = new Size(124, 17);
			this.BlendingCheckBox.TabIndex = 0;
			this.BlendingCheckBox.Text = "Przezroczystość &alfa";
			this.ToolTip.SetToolTip(this.BlendingCheckBox, "Włącza przezroczystość alfa [F9]");
			this.BlendingCheckBox.UseVisualStyleBackColor = true;
			this.BlendingCheckBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			this.BlendingCheckBox.CheckedChanged += new EventHandler(this.UstawienieWidoku_Changed);
			// 
			// Lampa8GroupBox
			// 
			this.Lampa8GroupBox.AutoSize = true;
			this.Lampa8GroupBox.Location = new Point(122, 87);
			this.Lampa8GroupBox.Name = "Lampa8GroupBox";
			this.Lampa8GroupBox.Size = new Size(32, 17);
			this.Lampa8GroupBox.TabIndex = 9;
			this.Lampa8GroupBox.Text = "&8";
			this.Lampa8GroupBox.UseVisualStyleBackColor = true;
			this.Lampa8GroupBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			this.Lampa8GroupBox.CheckedChanged += new EventHandler(this.UstawienieWidoku_Changed);
			// 
			// Lampa7GroupBox
			// 
			this.Lampa7GroupBox.AutoSize = true;
			this.Lampa7GroupBox.Location = new Point(87, 87);
			this.Lampa7GroupBox.Name = "Lampa7GroupBox";
			this.Lampa7GroupBox.Size = new Size(32, 17);
			this.Lampa7GroupBox.TabIndex = 8;
			this.Lampa7GroupBox.Text = "&7";
			this.Lampa7GroupBox.UseVisualStyleBackColor = true;
			this.Lampa7GroupBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			this.Lampa7GroupBox.CheckedChanged += new EventHandler(this.UstawienieWidoku_Changed);
			// 
			// Lampa4GroupBox
			// 
			this.Lampa4GroupBox.AutoSize = true;
			this.Lampa4GroupBox.Location = new Point(47, 87);
			this.Lampa4GroupBox.Name = "Lampa4GroupBox";
			this.Lampa4GroupBox.Size = new Size(32, 17);
			this.Lampa4GroupBox.TabIndex = 5;
			this.Lampa4GroupBox.Text = "&4";
			this.Lampa4GroupBox.UseVisualStyleBackColor = true;
			this.Lampa4GroupBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			this.Lampa4GroupBox.CheckedChanged += new EventHandler(this.UstawienieWidoku_Changed);
			// 
			// Lampa3GroupBox
			// 
			this.Lampa3GroupBox.AutoSize = true;
			this.Lampa3GroupBox.Location = new Point(12, 87);
			this.Lampa3GroupBox.Name = "Lampa3GroupBox";
			this.Lampa3GroupBox.Size = new Size(32, 17);
			this.Lampa3GroupBox.TabIndex = 4;
			this.Lampa3GroupBox.Text = "&3";
			this.Lampa3GroupBox.UseVisualStyleBackColor = true;
			this.Lampa3GroupBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			this.Lampa3GroupBox.CheckedChanged += new EventHandler(this.UstawienieWidoku_Changed);
			// 
			// SwiatloCheckBox
			// 
			this.SwiatloCheckBox.AutoSize = true;
			this.SwiatloCheckBox.Checked = true;
			this.SwiatloCheckBox.CheckState = CheckState.Checked;
			this.SwiatloCheckBox.Location = new Point(12, 41);
			this.SwiatloCheckBox.Name = "SwiatloCheckBox";
			this.SwiatloCheckBox.Size = new Size(112, 17);
			this.SwiatloCheckBox.TabIndex = 1;
			this.SwiatloCheckBox.Text = "&Oświetlenie sceny";
			this.ToolTip.SetToolTip(this.SwiatloCheckBox, "Włącza oświetlenie sceny [F8]");
			this.SwiatloCheckBox.UseVisualStyleBackColor = true;
			this.SwiatloCheckBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			this.SwiatloCheckBox.CheckedChanged += new EventHandler(this.UstawienieWidoku_Changed);
			// 
			// Lampa6GroupBox
			// 
			this.Lampa6GroupBox.AutoSize = true;
			this.Lampa6GroupBox.Location = new Point(122, 64);
			this.Lampa6GroupBox.Name = "Lampa6GroupBox";
			this.Lampa6GroupBox.Size = new Size(32, 17);
			this.Lampa6GroupBox.TabIndex = 7;
			this.Lampa6GroupBox.Text = "&6";
			this.Lampa6GroupBox.UseVisualStyleBackColor = true;
			this.Lampa6GroupBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			this.Lampa6GroupBox.CheckedChanged += new EventHandler(this.UstawienieWidoku_Changed);
			// 
			// Lampa5GroupBox
			// 
			this.Lampa5GroupBox.AutoSize = true;
			this.Lampa5GroupBox.Location = new Point(87, 64);
			this.Lampa5GroupBox.Name = "Lampa5GroupBox";
			this.Lampa5GroupBox.Size = new Size(32, 17);
			this.Lampa5GroupBox.TabIndex = 6;
			this.Lampa5GroupBox.Text = "&5";
			this.Lampa5GroupBox.UseVisualStyleBackColor = true;
			this.Lampa5GroupBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			this.Lampa5GroupBox.CheckedChanged += new EventHandler(this.UstawienieWidoku_Changed);
			// 
			// Lampa2GroupBox
			// 
			this.Lampa2GroupBox.AutoSize = true;
			this.Lampa2GroupBox.Location = new Point(47, 64);
			this.Lampa2GroupBox.Name = "Lampa2GroupBox";
			this.Lampa2GroupBox.Size = new Size(32, 17);
			this.Lampa2GroupBox.TabIndex = 3;
			this.Lampa2GroupBox.Text = "&2";
			this.Lampa2GroupBox.UseVisualStyleBackColor = true;
			this.Lampa2GroupBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			this.Lampa2GroupBox.CheckedChanged += new EventHandler(this.UstawienieWidoku_Changed);
			// 
			// Lampa1GroupBox
			// 
			this.Lampa1GroupBox.AutoSize = true;
			this.Lampa1GroupBox.Checked = true;
			this.Lampa1GroupBox.CheckState = CheckState.Checked;
			this.Lampa1GroupBox.Location = new Point(12, 64);
			this.Lampa1GroupBox.Name = "Lampa1GroupBox";
			this.Lampa1GroupBox.Size = new Size(32, 17);
			this.Lampa1GroupBox.TabIndex = 2;
			this.Lampa1GroupBox.Text = "&1";
			this.Lampa1GroupBox.UseVisualStyleBackColor = true;
			this.Lampa1GroupBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			this.Lampa1GroupBox.CheckedChanged += new EventHandler(this.UstawienieWidoku_Changed);
			// 
			// ZoomGroupBox
			// 
			this.ZoomGroupBox.Controls.Add(this.ZoomPlusLabel);
			this.ZoomGroupBox.Controls.Add(this.ZoomMinusLabel);
			this.ZoomGroupBox.Controls.Add(this.ZoomScrollBar);
			this.ZoomGroupBox.Location = new Point(11, 172);
			this.ZoomGroupBox.Name = "ZoomGroupBox";
			this.ZoomGroupBox.Size = new Size(162, 56);
			this.ZoomGroupBox.TabIndex = 2;
			this.ZoomGroupBox.TabStop = false;
			this.ZoomGroupBox.Text = " Skala ";
			// 
			// ZoomPlusLabel
			// 
			this.ZoomPlusLabel.AutoSize = true;
			this.ZoomPlusLabel.Location = new Point(138, 27);
			this.ZoomPlusLabel.Name = "ZoomPlusLabel";
			this.ZoomPlusLabel.Size = new Size(15, 13);
			this.ZoomPlusLabel.TabIndex = 5;
			this.ZoomPlusLabel.Text = "+";
			// 
			// ZoomMinusLabel
			// 
			this.ZoomMinusLabel.AutoSize = true;
			this.ZoomMinusLabel.Location = new Point(9, 27);
			this.ZoomMinusLabel.Name = "ZoomMinusLabel";
			this.ZoomMinusLabel.Size = new Size(13, 13);
			this.ZoomMinusLabel.TabIndex = 4;
			this.ZoomMinusLabel.Text = "–";
			// 
			// ZoomScrollBar
			// 
			this.ZoomScrollBar.LargeChange = 1;
			this.ZoomScrollBar.Location = new Point(25, 26);
			this.ZoomScrollBar.Maximum = 15;
			this.ZoomScrollBar.Minimum = 1;
			this.ZoomScrollBar.Name = "ZoomScrollBar";
			this.ZoomScrollBar.Size = new Size(108, 17);
			this.ZoomScrollBar.TabIndex = 0;
			this.ToolTip.SetToolTip(this.ZoomScrollBar, "Zwiększa lub zmniejsza widok [+/-]");
			this.ZoomScrollBar.Value = 8;
			this.ZoomScrollBar.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			this.ZoomScrollBar.ValueChanged += new EventHandler(this.UstawienieWidoku_Changed);
			// 
			// OrbitaGroupBox
			// 
			this.OrbitaGroupBox.Controls.Add(this.PredkoscObrotuPlusLabel);
			this.OrbitaGroupBox.Controls.Add(this.PredkoscObrotuMinusLabel);
			this.OrbitaGroupBox.Controls.Add(this.PredkoscObrotuScrollBar);
			this.OrbitaGroupBox.Controls.Add(this.PredkoscObrotuLabel);
			this.OrbitaGroupBox.Controls.Add(this.ObrotZCheckBox);
			this.OrbitaGroupBox.Controls.Add(this.ObrotYCheckBox);
			this.OrbitaGroupBox.Controls.Add(this.ObrotXCheckBox);
			this.OrbitaGroupBox.Location = new Point(11, 78);
			this.OrbitaGroupBox.Name = "OrbitaGroupBox";
			this.OrbitaGroupBox.Size = new Size(162, 88);
			this.OrbitaGroupBox.TabIndex = 1;
			this.OrbitaGroupBox.TabStop = false;
			this.OrbitaGroupBox.Text = " Orbita 3D ";
			this.OrbitaGroupBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			// 
			// PredkoscObrotuPlusLabel
			// 
			this.PredkoscObrotuPlusLabel.AutoSize = true;
			this.PredkoscObrotuPlusLabel.Location = new Point(138, 60);
			this.PredkoscObrotuPlusLabel.Name = "PredkoscObrotuPlusLabel";
			this.PredkoscObrotuPlusLabel.Size = new Size(15, 13);
			this.PredkoscObrotuPlusLabel.TabIndex = 7;
			this.PredkoscObrotuPlusLabel.Text = "+";
			// 
			// PredkoscObrotuMinusLabel
			// 
			this.PredkoscObrotuMinusLabel.AutoSize = true;
			this.PredkoscObrotuMinusLabel.Location = new Point(9, 60);
			this.PredkoscObrotuMinusLabel.Name = "PredkoscObrotuMinusLabel";
			this.PredkoscObrotuMinusLabel.Size = new Size(13, 13);
			this.PredkoscObrotuMinusLabel.TabIndex = 6;
			this.PredkoscObrotuMinusLabel.Text = "–";
			// 
			// PredkoscObrotuScrollBar
			// 
			this.PredkoscObrotuScrollBar.LargeChange = 5;
			this.PredkoscObrotuScrollBar.Location = new Point(25, 60);
			this.PredkoscObrotuScrollBar.Maximum = 20;
			this.PredkoscObrotuScrollBar.Minimum = 1;
			this.PredkoscObrotuScrollBar.Name = "PredkoscObrotuScrollBar";
			this.PredkoscObrotuScrollBar.Size = new Size(108, 17);
			this.PredkoscObrotuScrollBar.TabIndex = 3;
			this.ToolTip.SetToolTip(this.PredkoscObrotuScrollBar, "Zwiększa lub zmniejsza szybkość obrotu [Ctrl +/-]");
			this.PredkoscObrotuScrollBar.Value = 1;
			this.PredkoscObrotuScrollBar.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			// 
			// PredkoscObrotuLabel
			// 
			this.PredkoscObrotuLabel.AutoSize = true;
			this.PredkoscObrotuLabel.Location = new Point(12, 43);
			this.PredkoscObrotuLabel.Name = "PredkoscObrotuLabel";
			this.PredkoscObrotuLabel.Size = new Size(89, 13);
			this.PredkoscObrotuLabel.TabIndex = 3;
			this.PredkoscObrotuLabel.Text = "Prędkość &obrotu:";
			// 
			// ObrotZCheckBox
			// 
			this.ObrotZCheckBox.AutoSize = true;
			this.ObrotZCheckBox.Location = new Point(115, 20);
			this.ObrotZCheckBox.Name = "ObrotZCheckBox";
			this.ObrotZCheckBox.Size = new Size(32, 17);
			this.ObrotZCheckBox.TabIndex = 2;
			this.ObrotZCheckBox.Text = "&Z";
			this.ToolTip.SetToolTip(this.ObrotZCheckBox, "Obrót struktury względem osi Z [F7]");
			this.ObrotZCheckBox.UseVisualStyleBackColor = true;
			this.ObrotZCheckBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			// 
			// ObrotYCheckBox
			// 
			this.ObrotYCheckBox.AutoSize = true;
			this.ObrotYCheckBox.Location = new Point(67, 20);
			this.ObrotYCheckBox.Name = "ObrotYCheckBox";
			this.ObrotYCheckBox.Size = new Size(32, 17);
			this.ObrotYCheckBox.TabIndex = 1;
			this.ObrotYCheckBox.Text = "&Y";
			this.ToolTip.SetToolTip(this.ObrotYCheckBox, "Obrót struktury względem osi Y [F6]");
			this.ObrotYCheckBox.UseVisualStyleBackColor = true;
			this.ObrotYCheckBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			// 
			// ObrotXCheckBox
			// 
			this.ObrotXCheckBox.AutoSize = true;
			this.ObrotXCheckBox.Location = new Point(15, 20);
			this.ObrotXCheckBox.Name = "ObrotXCheckBox";
			this.ObrotXCheckBox.Size = new Size(32, 17);
			this.ObrotXCheckBox.TabIndex = 0;
			this.ObrotXCheckBox.Text = "&X";
			this.ToolTip.SetToolTip(this.ObrotXCheckBox, "Obrót struktury względem osi X [F5]");
			this.ObrotXCheckBox.UseVisualStyleBackColor = true;
			this.ObrotXCheckBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			// 
			// WygladGroupBox
			// 
			this.WygladGroupBox.Controls.Add(this.DetalePlusLabel);
			this.WygladGroupBox.Controls.Add(this.DetaleMinusLabel);
			this.WygladGroupBox.Controls.Add(this.DetaleScrollBar);
			this.WygladGroupBox.Controls.Add(this.DetaleLabel);
			this.WygladGroupBox.Location = new Point(11, 7);
			this.WygladGroupBox.Name = "WygladGroupBox";
			this.WygladGroupBox.Size = new Size(162, 65);
			this.WygladGroupBox.TabIndex = 0;
			this.WygladGroupBox.TabStop = false;
			this.WygladGroupBox.Text = " Wygląd ";
			this.WygladGroupBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			// 
			// DetalePlusLabel
			// 
			this.DetalePlusLabel.AutoSize = true;
			this.DetalePlusLabel.Location = new Point(138, 38);
			this.DetalePlusLabel.Name = "DetalePlusLabel";
			this.DetalePlusLabel.Size = new Size(15, 13);
			this.DetalePlusLabel.TabIndex = 8;
			this.DetalePlusLabel.Text = "+";
			// 
			// DetaleMinusLabel
			// 
			this.DetaleMinusLabel.AutoSize = true;
			this.DetaleMinusLabel.Location = new Point(9, 38);
			this.DetaleMinusLabel.Name = "DetaleMinusLabel";
			this.DetaleMinusLabel.Size = new Size(13, 13);
			this.DetaleMinusLabel.TabIndex = 7;
			this.DetaleMinusLabel.Text = "–";
			// 
			// DetaleScrollBar
			// 
			this.DetaleScrollBar.Location = new Point(25, 38);
			this.DetaleScrollBar.Minimum = 8;
			this.DetaleScrollBar.Name = "DetaleScrollBar";
			this.DetaleScrollBar.Size = new Size(108, 17);
			this.DetaleScrollBar.TabIndex = 0;
			this.ToolTip.SetToolTip(this.DetaleScrollBar, "Zwiększa lub zmniejsza poziom detali [Shift +/-]");
			this.DetaleScrollBar.Value = 30;
			this.DetaleScrollBar.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			this.DetaleScrollBar.ValueChanged += new EventHandler(this.DetaleScrollBar_ValueChanged);
			// 
			// DetaleLabel
			// 
			this.DetaleLabel.AutoSize = true;
			this.DetaleLabel.Location = new Point(12, 21);
			this.DetaleLabel.Name = "DetaleLabel";
			this.DetaleLabel.Size = new Size(73, 13);
			this.DetaleLabel.TabIndex = 1;
			this.DetaleLabel.Text = "Poziom &detali:";
			// 
			// SrodkowyPanel
			// 
			this.SrodkowyPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.SrodkowyPanel.BackColor = Color.Black;
			this.SrodkowyPanel.BackgroundImageLayout = ImageLayout.Center;
			this.SrodkowyPanel.Cursor = Cursors.Cross;
			this.SrodkowyPanel.Dock = DockStyle.Fill;
			this.SrodkowyPanel.Location = new Point(185, 38);
			this.SrodkowyPanel.Name = "SrodkowyPanel";
			this.SrodkowyPanel.Size = new Size(162, 368);
			this.SrodkowyPanel.TabIndex = 8;
			this.SrodkowyPanel.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			// 
			// Timer
			// 
			this.Timer.Enabled = true;
			this.Timer.Interval = 10;
			this.Timer.Tick += new EventHandler(this.Timer_Tick);
			// 
			// ZapiszFileDialog
			// 
			this.ZapiszFileDialog.DefaultExt = "png";
			this.ZapiszFileDialog.Filter = "Obraz w formacie PNG (*.png)|*.png";
			this.ZapiszFileDialog.RestoreDirectory = true;
			this.ZapiszFileDialog.Title = "Zapisz obraz jako...";
			// 
			// GlownaForma
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(532, 428);
			this.Controls.Add(this.SrodkowyPanel);
			this.Controls.Add(this.PrawyPanel);
			this.Controls.Add(this.LewyPanel);
			this.Controls.Add(this.StatusStrip);
			this.Controls.Add(this.MenuToolStrip);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new Size(540, 455);
			this.Name = "GlownaForma";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Przeglądarka struktur molekularnych";
			this.Paint += new PaintEventHandler(this.GlownaForma_Paint);
			this.Shown += new EventHandler(this.GlownaForma_Shown);
			this.Resize += new EventHandler(this.GlownaForma_Resize);
			this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
			this.MenuToolStrip.ResumeLayout(false);
			this.MenuToolStrip.PerformLayout();
			this.StatusStrip.ResumeLayout(false);
			this.StatusStrip.PerformLayout();
			this.LewyPanel.ResumeLayout(false);
			this.PrawyPanel.ResumeLayout(false);
			this.OswietlenieGroupBox.ResumeLayout(false);
			this.OswietlenieGroupBox.PerformLayout();
			this.ZoomGroupBox.ResumeLayout(false);
			this.ZoomGroupBox.PerformLayout();
			this.OrbitaGroupBox.ResumeLayout(false);
			this.OrbitaGroupBox.PerformLayout();
			this.WygladGroupBox.ResumeLayout(false);
			this.WygladGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
