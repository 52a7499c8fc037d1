/*
 * Drives the molecular-structure viewer form the way the program creates it, then waits until its
 * OpenGL area reports it can render. Each test pokes private handlers and fields by name through
 * Pomocnik instead of using real input and focus. Tests load either the bundled water schema or a
 * temporary XML file, then check the title, status bar, info panel, rotation angles, rendered
 * pixels and the saved screenshot. Pomocnik.Komunikaty collects the messages and dialog captions
 * shown during an action, so an empty list means nothing surfaced.
 */
extern alias psm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using OpenTK.Graphics.OpenGL;
using Xunit;
using Przegladarka = psm::fenleRex.GlownaForma;

namespace Testy
{
	public class PrzegladarkaTesty
	{
		// Przykład dostarczany z programem (bin/xml/schematy_struktur_molekularnych/), czytany tam, gdzie kładzie go kompilacja.
		static readonly string Woda = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin", "xml", "schematy_struktur_molekularnych", "woda.xml"));
		/// <summary>
		/// Expected title and status after loading water: 3 atoms in total, 2 hydrogen and 1
		/// oxygen.
		/// </summary>
		const string Tytul = "Przeglądarka struktur molekularnych [Woda]", StatusWody = "Liczba atomów: 3 = H: 2 O: 1";

		/// <summary>
		/// Shows the form, then pumps messages at most 100 times with 10 ms sleeps (about one
		/// second) until _bRender is true. The assert stops a test from running against a form
		/// whose GL area never became ready.
		/// </summary>
		static Przegladarka Otworz()
		{
			Przegladarka f = new Przegladarka();
			f.Show();
			for (int i = 0; i < 100 && !Pomocnik.Pole<bool>(f, "_bRender"); i++) { Application.DoEvents(); Thread.Sleep(10); }
			Assert.True(Pomocnik.Pole<bool>(f, "_bRender"));
			return f;
		}

		/// <summary>
		/// Calls _LadujSchemat directly, skipping the open dialog, and returns every message shown
		/// while loading. An empty list is a load without an error report.
		/// </summary>
		static List<string> Laduj(Przegladarka f, string sPlik) { return Pomocnik.Komunikaty(() => Pomocnik.Wywolaj(f, "_LadujSchemat", sPlik)); }

		/// <summary>
		/// Invokes the form's PreviewKeyDown handler with the form as sender, so key mapping is
		/// exercised without needing keyboard focus.
		/// </summary>
		static void Klawisz(Przegladarka f, Keys k) { Pomocnik.Wywolaj(f, "Form_PreviewKeyDown", f, new PreviewKeyDownEventArgs(k)); }

		// Znak klawisza, tak jak okno przetwarza go po PreviewKeyDown (mnemoniki).
		static void Znak(Przegladarka f, char c) { Message m = Message.Create(f.Handle, 0x0102, (IntPtr)c, IntPtr.Zero); Pomocnik.Pole<Control>(f, "_glArea").PreProcessControlMessage(ref m); }

		static T P<T>(Przegladarka f, string s) { return Pomocnik.Pole<T>(f, s); }

		/// <summary>
		/// The file name is a GUID in "N" format (32 hex digits, no hyphens), so repeated or
		/// parallel runs never share a file. The caller deletes it.
		/// </summary>
		static string Plik(string sTresc)
		{
			string sPlik = Path.Combine(Path.GetTempPath(), "psm_" + Guid.NewGuid().ToString("N") + ".xml");
			File.WriteAllText(sPlik, sTresc);
			return sPlik;
		}

		/// <summary>
		/// Renders a frame first so the capture reflects the current zoom and detail settings.
		/// </summary>
		static Bitmap Obraz(Przegladarka f) { Pomocnik.Wywolaj(f, "_Render"); return (Bitmap)Pomocnik.Wywolaj(f, "_PrzechwyczObraz"); }

		static int Niepuste(Bitmap b)
		{
			int n = 0;
			// A pixel counts only when R+G+B exceeds 30, i.e. when it is brighter than the
			// near-black background. For example (10,10,10) sums to 30 and is skipped, while
			// (11,10,10) is counted. The total serves as a rough measure of how much area the
			// atoms cover.
			for (int x = 0; x < b.Width; x++) for (int y = 0; y < b.Height; y++) { Color c = b.GetPixel(x, y); if (c.R + c.G + c.B > 30) n++; }
			return n;
		}

		[Fact]
		public void WczytanieWodyPrzyciskiemF2()
		{
			using (Przegladarka f = Otworz())
			{
				// FileName is preset before F2, so when Komunikaty answers the open dialog it
				// returns the water file.
				P<OpenFileDialog>(f, "OtworzFileDialog").FileName = Woda;
				// The only captured text is the dialog caption, so the load after it reported no
				// error.
				List<string> l = Pomocnik.Komunikaty(() => Klawisz(f, Keys.F2));
				Assert.Equal(new[] { "Otwórz schemat..." }, l);
				Assert.Equal(Tytul, f.Text);
				Assert.Equal(StatusWody, P<ToolStripStatusLabel>(f, "StatusLabel").Text);
				Assert.Equal(new[] { "Woda", "fenleRex", "http://syvalor.example", "fenlerex@syvalor.example" },
					new[] { "NazwaTextBox", "AutorTextBox", "UrlTextBox", "EmailTextBox" }.Select(s => P<TextBox>(f, s).Text));
				Assert.StartsWith("Cząsteczka wody", P<RichTextBox>(f, "OpisRichTextBox").Text);
				Assert.True(P<ToolStripButton>(f, "OdswiezButton").Enabled && P<ToolStripButton>(f, "ZrzutButton").Enabled);
				// Liczby z przecinkiem dziesiętnym czytane tak samo na komputerze z kropką dziesiętną.
				CultureInfo ciKultura = Thread.CurrentThread.CurrentCulture;
				Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
				// The load must report nothing under en-US. The finally block restores the culture
				// even if the assert fails, so later tests keep the original culture.
				try { Assert.Empty(Laduj(f, Woda)); }
				finally { Thread.CurrentThread.CurrentCulture = ciKultura; }
				psm::fenleRex.strSchemat schemat = P<psm::fenleRex.strSchemat>(f, "_strSchemat");
				// The comma-decimal values in the file must come out as 1 and 1.5 for the first
				// two atom diameters, and as -1.74 and 1.35 for the X and Y of the second
				// position.
				Assert.Equal(new[] { 1f, 1.5f, -1.74f, 1.35f }, new[] { schemat.lAtom[0].fSrednica, schemat.lAtom[1].fSrednica, schemat.lUklad[1].fX, schemat.lUklad[1].fY });
			}
		}

		[Fact]
		public void PolaNieobowiazkoweUkrytePozycjeILiczbyAtomow()
		{
			// Colors are given both as a name and as a hex string, so both forms must load.
			Func<string, string, string> atom = (id, kolor) => "<a id=\"" + id + "\"><nazwa>" + id + "</nazwa><symbol>" + id + "</symbol><srednica>1</srednica><kolor>" + kolor + "</kolor></a>";
			Func<string, string, string> poz = (pokaz, id) => "<a" + pokaz + "><id>" + id + "</id><x>2,5</x><y>0</y><z>0</z></a>";
			// O has no pokaz attribute, one H has pokaz="0" and another has pokaz="1", and C is
			// defined but never placed. Only O and the second H are shown.
			string sPlik = Plik("<struktura_molekularna wersja=\"1.0\"><informacje><nazwa>Próba</nazwa></informacje><atomy>" + atom("O", "Red") + atom("H", "#FFFFFF") + atom("C", "Gray")
				+ "</atomy><uklad>" + poz("", "O") + poz(" pokaz=\"0\"", "H") + poz(" pokaz=\"1\"", "H") + "</uklad></struktura_molekularna>");
			using (Przegladarka f = Otworz())
			{
				Assert.Empty(Laduj(f, sPlik));
				// Only displayed positions are counted (2). An atom type with no shown position is
				// still listed, with 0.
				Assert.Equal("Liczba atomów: 2 = O: 1 H: 1 C: 0", P<ToolStripStatusLabel>(f, "StatusLabel").Text);
				Assert.Equal("Próba", P<TextBox>(f, "NazwaTextBox").Text);
				// Brakujące pola nie mają wierszy w panelu informacji.
				Assert.Null(P<TextBox>(f, "AutorTextBox"));
				Assert.Null(P<TextBox>(f, "UrlTextBox"));
				Assert.Null(P<TextBox>(f, "EmailTextBox"));
				Assert.Null(P<Label>(f, "OpisLabel"));
			}
			// Deleted only after the form is disposed, since the form was loaded from this file.
			File.Delete(sPlik);
		}

		[Theory]
		[InlineData("nowsza", "plik przeznaczony dla nowszej wersji programu")]
		[InlineData("bez nazwy", "nieprawidłowy format pliku")]
		[InlineData("bez wersji", "nieprawidłowy format pliku")]
		[InlineData("uszkodzony", "Unexpected end of file")]
		public void BlednyPlikZgloszonyAWidokZostaje(string sPrzypadek, string sBlad)
		{
			string sWoda = File.ReadAllText(Woda);
			// Four broken variants of the water file: version raised to 2.0, name element removed,
			// version attribute removed, or the text cut to its first 300 characters so the XML is
			// left unclosed.
			string sPlik = Plik(sPrzypadek == "nowsza" ? sWoda.Replace("wersja=\"1.0\"", "wersja=\"2.0\"")
				: sPrzypadek == "bez nazwy" ? sWoda.Replace("<nazwa>Woda</nazwa>", "")
				: sPrzypadek == "bez wersji" ? sWoda.Replace(" wersja=\"1.0\"", "")
				: sWoda.Substring(0, 300));
			using (Przegladarka f = Otworz())
			{
				// A good load comes first; the failed load afterwards must leave its title, status
				// and stored file path unchanged.
				Laduj(f, Woda);
				List<string> l = Laduj(f, sPlik);
				// Exactly one message: the error, with no second report and no dialog.
				Assert.Single(l);
				Assert.StartsWith("Błąd ładowania struktury: Wystąpił błąd podczas ładowania struktury: " + sBlad, l[0]);
				Assert.Equal(Tytul, f.Text);
				Assert.Equal(StatusWody, P<ToolStripStatusLabel>(f, "StatusLabel").Text);
				Assert.Equal(Woda, P<psm::fenleRex.strSchemat>(f, "_strSchemat").sPlik);
			}
			File.Delete(sPlik);
		}

		[Fact]
		public void PonowneWczytanieIResetWidoku()
		{
			string sPlik = Plik(File.ReadAllText(Woda));
			using (Przegladarka f = Otworz())
			{
				Laduj(f, sPlik);
				// The file on disk is changed after loading, so the new title can only come from
				// OdswiezButton re-reading it.
				File.WriteAllText(sPlik, File.ReadAllText(Woda).Replace("<nazwa>Woda</nazwa>", "<nazwa>Woda zmieniona</nazwa>"));
				P<ToolStripButton>(f, "OdswiezButton").PerformClick();
				Assert.Equal("Przeglądarka struktur molekularnych [Woda zmieniona]", f.Text);
				Klawisz(f, Keys.Left);
				Klawisz(f, Keys.Down);
				// Starting from zero, one Left and one Down press give X = 1 and Y = -1.
				Assert.Equal(new[] { 1f, -1f }, new[] { P<float>(f, "_fObrotX"), P<float>(f, "_fObrotY") });
				// Delete resets all three axes, including Z.
				Klawisz(f, Keys.Delete);
				Assert.Equal(new[] { 0f, 0f, 0f }, new[] { P<float>(f, "_fObrotX"), P<float>(f, "_fObrotY"), P<float>(f, "_fObrotZ") });
			}
			File.Delete(sPlik);
		}

		[Fact]
		public void ObrotMyszaStrzalkamiIZegarem()
		{
			using (Przegladarka f = Otworz())
			{
				Laduj(f, Woda);
				// Mysz: przesunięcie kursora w pionie obraca wokół X, w poziomie wokół Y.
				Cursor.Position = new Point(100, 100);
				// A move with no button pressed records the starting cursor position. The handlers
				// read Cursor.Position, since every event here carries coordinates 0,0.
				Pomocnik.Wywolaj(f, "_glArea_MouseMove", f, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
				Pomocnik.Wywolaj(f, "_glArea_MouseDown", f, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				Cursor.Position = new Point(110, 130);
				Pomocnik.Wywolaj(f, "_glArea_MouseMove", f, new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
				Pomocnik.Wywolaj(f, "_glArea_MouseUp", f, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				// The cursor moved by (10,30), which gives X = 30 from the vertical move and Y =
				// 10 from the horizontal one, i.e. one unit per pixel.
				Assert.Equal(new[] { 30f, 10f }, new[] { P<float>(f, "_fObrotX"), P<float>(f, "_fObrotY") });
				// Zegar: F7 włącza obrót wokół Z; strzałka działa tylko na osi, która się nie obraca.
				Klawisz(f, Keys.F5);
				Klawisz(f, Keys.F7);
				Klawisz(f, Keys.Up);
				Klawisz(f, Keys.Right);
				// X stays 30 after Up while Y becomes 11 after Right. Together with the growing X
				// below, this shows that F5 started the timed X rotation.
				Assert.Equal(new[] { 30f, 11f }, new[] { P<float>(f, "_fObrotX"), P<float>(f, "_fObrotY") });
				// About 300 ms of message pumping lets the rotation timer tick, so Z and X both
				// advance.
				for (int i = 0; i < 30; i++) { Application.DoEvents(); Thread.Sleep(10); }
				Assert.True(P<float>(f, "_fObrotZ") > 0 && P<float>(f, "_fObrotX") > 30);
				Klawisz(f, Keys.Space);
				// Space stops both timed rotations and unchecks their boxes.
				Assert.False(P<CheckBox>(f, "ObrotXCheckBox").Checked || P<CheckBox>(f, "ObrotZCheckBox").Checked);
			}
		}

		[Fact]
		public void SkalaDetaleILampy()
		{
			using (Przegladarka f = Otworz())
			{
				Laduj(f, Woda);
				HScrollBar zoom = P<HScrollBar>(f, "ZoomScrollBar"), detale = P<HScrollBar>(f, "DetaleScrollBar");
				int iPrzed = Niepuste(Obraz(f));
				Klawisz(f, Keys.Add);
				// The zoom starts at 8, and Add raises it by one step.
				Assert.Equal(9, zoom.Value);
				// A larger zoom draws the atoms bigger, so more non-black pixels appear.
				Assert.True(Niepuste(Obraz(f)) > iPrzed);
				Klawisz(f, Keys.NumPad0);
				Assert.Equal(8, zoom.Value);
				// Najniższy poziom detali rysuje kule jako wielościany o mniejszym obrysie.
				detale.Value = detale.Minimum;
				// Compared with the baseline captured at zoom 8 before any change.
				Assert.True(Niepuste(Obraz(f)) < iPrzed);
				// Cyfra przy ukrytym panelu przełącza lampę raz: znak, który przychodzi po klawiszu, nie trafia do mnemonika &2.
				Klawisz(f, Keys.D2);
				Znak(f, '2');
				// Lamp 2 corresponds to the OpenGL light Light1.
				Assert.True(P<CheckBox>(f, "Lampa2GroupBox").Checked && GL.IsEnabled(EnableCap.Light1));
				Klawisz(f, Keys.F8);
				// F8 turns all lighting off, and F9 turns blending on.
				Assert.False(GL.IsEnabled(EnableCap.Lighting));
				Klawisz(f, Keys.F9);
				Assert.True(GL.IsEnabled(EnableCap.Blend));
				// Przy widocznym panelu nawigacyjnym klawisz cyfry nie przełącza lamp; robi to jej mnemonik.
				P<ToolStripButton>(f, "PanelButton").PerformClick();
				Klawisz(f, Keys.D2);
				Assert.True(P<CheckBox>(f, "Lampa2GroupBox").Checked);
				Znak(f, '2');
				Assert.False(P<CheckBox>(f, "Lampa2GroupBox").Checked);
			}
		}

		[Fact]
		public void PanelInformacjiINawigacji()
		{
			using (Przegladarka f = Otworz())
			{
				// At start the left info panel is visible. InformacjeButton toggles the left panel
				// and PanelButton toggles the right one.
				Panel lewy = P<Panel>(f, "LewyPanel"), prawy = P<Panel>(f, "PrawyPanel"), srodek = P<Panel>(f, "SrodkowyPanel");
				Assert.True(lewy.Visible);
				P<ToolStripButton>(f, "InformacjeButton").PerformClick();
				P<ToolStripButton>(f, "PanelButton").PerformClick();
				Assert.False(lewy.Visible);
				Assert.True(prawy.Visible);
				P<ToolStripButton>(f, "InformacjeButton").PerformClick();
				Assert.True(lewy.Visible);
				// Pole OpenGL zostaje kwadratem na środku panelu.
				Control gl = P<Control>(f, "_glArea");
				// The square's side is the panel height, centred horizontally. For example, a
				// 600×400 panel gives bounds (100, 0, 400, 400).
				Assert.Equal(new Rectangle((srodek.Width - srodek.Height) / 2, 0, srodek.Height, srodek.Height), gl.Bounds);
			}
		}

		[Fact]
		public void ZrzutPngPokazujeAtomy()
		{
			// Katalog bez obrazów: okno zapisu Mono zakleszcza się, gdy zamknięcie trafi na tworzenie miniatur plików PNG.
			string sKatalog = Directory.CreateDirectory("zrzut_psm").FullName, sPng = Path.Combine(sKatalog, "zrzut.png");
			File.Delete(sPng);
			using (Przegladarka f = Otworz())
			{
				Laduj(f, Woda);
				// The directory and file name are preset so the save dialog, answered by
				// Komunikaty, writes to a known place.
				P<SaveFileDialog>(f, "ZapiszFileDialog").InitialDirectory = sKatalog;
				P<SaveFileDialog>(f, "ZapiszFileDialog").FileName = sPng;
				// The only captured text is the dialog caption, so the save raised no error.
				Assert.Equal(new[] { "Zapisz obraz jako..." }, Pomocnik.Komunikaty(() => P<ToolStripButton>(f, "ZrzutButton").PerformClick()));
				using (Bitmap b = new Bitmap(sPng))
				{
					// Widok ma pół szerokości 8 jednostek: tlen (czerwony) w środku, wodór (biały) w (1,74; 1,35), tło czarne.
					int s = b.Width;
					// With a half-width of 8 units, one unit is s/16 pixels and screen Y grows
					// downward. For s = 512 the hydrogen is sampled at (311, 212): 256 + 1.74·32 =
					// 311.68 and 256 − 1.35·32 = 212.8. Point (2,2) samples the background corner.
					Color o = b.GetPixel(s / 2, s / 2), h = b.GetPixel((int)(s / 2 + 1.74 * s / 16), (int)(s / 2 - 1.35 * s / 16)), t = b.GetPixel(2, 2);
					Assert.True(o.R > 100 && o.G < 60 && o.B < 60, o.ToString());
					Assert.True(h.R > 100 && h.G > 100 && h.B > 100, h.ToString());
					Assert.True(t.R + t.G + t.B == 0, t.ToString());
				}
				// Okno pamięta nazwę poprzedniego zapisu, a „Anuluj” i tak nie zapisuje nic.
				File.Delete(sPng);
				// Passing DialogResult.Cancel makes Komunikaty answer the dialog with Cancel. The
				// file must not reappear even though the dialog still holds the previous name.
				Assert.Equal(new[] { "Zapisz obraz jako..." }, Pomocnik.Komunikaty(() => P<ToolStripButton>(f, "ZrzutButton").PerformClick(), DialogResult.Cancel));
				Assert.False(File.Exists(sPng));
			}
		}

		[Fact]
		public void PomocF1()
		{
			using (Przegladarka f = Otworz())
			{
				Klawisz(f, Keys.F1);
				// Single() requires exactly one help form. It is closed by hand because it is a
				// separate window from the viewer.
				Form pomoc = Application.OpenForms.Cast<Form>().Single(o => o.GetType().Name == "PomocForma");
				Assert.Equal("Pomoc [Przeglądarka struktur molekularnych]", pomoc.Text);
				pomoc.Close();
			}
		}
	}
}
