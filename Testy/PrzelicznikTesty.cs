/*
 * Tests the unit-converter form. ZOknem creates and shows a fresh form for each action, closes it
 * afterwards and fails if any message appeared. Wybierz picks a category, source and target units
 * by index and types a value. The two result boxes then show the conversion in both directions,
 * with comma decimals. The last selection, value and sign survive reopening the form, so
 * OstatniWyborIWartoscWracaja relies on the order of its windows.
 */
extern alias pj;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Przelicznik = pj::fenleRex.GlownaForma;

namespace Testy
{
	/// <summary>
	/// Moduł "Przelicznik jednostek" tak, jak tworzy go program (new + Show); każdy wyjątek, który moduł pokazuje
	/// w oknie, oblewa test (Assert.Empty na komunikatach).
	/// </summary>
	public class PrzelicznikTesty
	{
		/// <summary>
		/// Result text for input that cannot be parsed or is out of range.
		/// </summary>
		const string Blad = "Błąd lub przekroczony zakres";
		/// <summary>
		/// Result text for empty input.
		/// </summary>
		const string Brak = "Wprowadź wartość do przeliczenia";

		/// <summary>
		/// Close runs in finally inside Komunikaty, so messages raised while closing also fail the
		/// test.
		/// </summary>
		static void ZOknem(Action<Przelicznik> akcja)
		{
			Assert.Empty(Pomocnik.Komunikaty(() =>
			{
				Przelicznik f = new Przelicznik();
				f.Show();
				try { akcja(f); }
				finally { f.Close(); }
			}));
		}

		static void Wybierz(Przelicznik f, string sKategoria, int iZ, int iNa, string sWartosc)
		{
			ListBox lb = Pomocnik.Pole<ListBox>(f, "JednostkiListBox");
			// The category must be chosen first because it refills ZListBox and NaListBox; the
			// unit indexes are set only after that.
			lb.SelectedIndex = lb.Items.IndexOf(sKategoria);
			// Clears a minus sign left from saved state, so the typed value is not negated.
			Pomocnik.Pole<Label>(f, "MinusLabel").Text = "";
			Pomocnik.Pole<ListBox>(f, "ZListBox").SelectedIndex = iZ;
			Pomocnik.Pole<ListBox>(f, "NaListBox").SelectedIndex = iNa;
			Pomocnik.Pole<TextBox>(f, "LiczbaTextBox").Text = sWartosc;
		}

		static string Z(Przelicznik f) { return Pomocnik.Pole<TextBox>(f, "ZTextBox").Text; }
		static string Na(Przelicznik f) { return Pomocnik.Pole<TextBox>(f, "NaTextBox").Text; }

		[Fact]
		public void KategorieIJednostkiOpublikowaneZBazy()
		{
			ZOknem(f =>
			{
				ListBox lb = Pomocnik.Pole<ListBox>(f, "JednostkiListBox");
				Assert.Equal(new[] { "Ciśnienie", "Długość", "Masa", "Temperatura" }, lb.Items.Cast<string>());
				Assert.Equal("Dostępnych jednostek miar: 4", Pomocnik.Pole<ToolStripStatusLabel>(f, "IloscLabel").Text);
				lb.SelectedIndex = 1;
				Assert.Equal(new[] { "mikrometr [µm]", "milimetr [mm]", "metr [m]", "kilometr [km]", "cal [in]", "mila morska" },
					Pomocnik.Pole<ListBox>(f, "NaListBox").Items.Cast<string>());
			});
		}

		[Fact]
		public void PrzeliczaWObieStrony()
		{
			ZOknem(f =>
			{
				Wybierz(f, "Długość", 3, 2, "2");
				// ZTextBox converts source to target, and NaTextBox converts the same number from
				// target to source.
				Assert.Equal("2 kilometr [km] = 2000 metr [m]", Z(f));
				Assert.Equal("2 metr [m] = 0,002 kilometr [km]", Na(f));
			});
		}

		[Fact]
		public void TemperaturaIZnakMinus()
		{
			ZOknem(f =>
			{
				// Fahrenheit -> Reaumur: kolumny wzorów wybierane indeksem drugiej listy.
				Wybierz(f, "Temperatura", 1, 4, "212");
				// 212 °F is 100 °C, which is 80 °R.
				Assert.Equal("212 Fahrenheit [°F] = 80 Reaumur [°R]", Z(f));
				// Reverse direction: 212 °R is 265 °C (212 · 1.25), and 265 · 9/5 + 32 = 509 °F.
				Assert.Equal("212 Reaumur [°R] = 509 Fahrenheit [°F]", Na(f));
				Wybierz(f, "Temperatura", 0, 2, "100");
				Assert.Equal("100 Celsjusz [°C] = 373,15 Kelwin [K]", Z(f));
				Assert.Equal("100 Kelwin [K] = -173,15 Celsjusz [°C]", Na(f));
				// OemMinus flips the sign of the value: -100 °C is 173.15 K.
				Pomocnik.Wywolaj(f, "Form_PreviewKeyDown", f, new PreviewKeyDownEventArgs(Keys.OemMinus));
				Assert.Equal("-100 Celsjusz [°C] = 173,15 Kelwin [K]", Z(f));
				// Stała Rankine'a 491,67 (273,15 · 9/5) ze stopni Celsjusza i Reaumura.
				Wybierz(f, "Temperatura", 0, 3, "0");
				Assert.Equal("0 Celsjusz [°C] = 491,67 Rankin [°Rank]", Z(f));
				Wybierz(f, "Temperatura", 4, 3, "80");
				// 80 °R is 100 °C, and 100 · 9/5 + 491.67 = 671.67.
				Assert.Equal("80 Reaumur [°R] = 671,67 Rankin [°Rank]", Z(f));
			});
		}

		[Fact]
		public void KomunikatyPustejIBlednejWartosci()
		{
			ZOknem(f =>
			{
				Wybierz(f, "Masa", 0, 1, "");
				// Both boxes show the prompt when the input is empty, and the error text after
				// "abc".
				Assert.Equal(new[] { Brak, Brak }, new[] { Z(f), Na(f) });
				Pomocnik.Pole<TextBox>(f, "LiczbaTextBox").Text = "abc";
				Assert.Equal(new[] { Blad, Blad }, new[] { Z(f), Na(f) });
			});
		}

		/// <summary>
		/// Sends KeyDown then KeyPress, the order Windows uses. Passing '\0' skips KeyPress for
		/// keys that produce no character. The returned args expose Handled and any rewritten
		/// KeyChar.
		/// </summary>
		static KeyPressEventArgs Klawisz(Przelicznik f, Keys k, char c)
		{
			Pomocnik.Wywolaj(f, "LiczbaTextBox_KeyDown", f, new KeyEventArgs(k));
			KeyPressEventArgs e = new KeyPressEventArgs(c);
			if (c != '\0') Pomocnik.Wywolaj(f, "LiczbaTextBox_KeyPress", f, e);
			return e;
		}

		[Fact]
		public void WpisywanieCyfrKropkiIGranica20Cyfr()
		{
			ZOknem(f =>
			{
				TextBox t = Pomocnik.Pole<TextBox>(f, "LiczbaTextBox");
				t.Text = "12";
				KeyPressEventArgs e = Klawisz(f, Keys.OemPeriod, '.');
				// A dot is rewritten to the decimal comma and accepted.
				Assert.Equal(',', e.KeyChar);
				Assert.False(e.Handled);
				Assert.True(Klawisz(f, Keys.A, 'a').Handled);
				// Klawisz bez KeyPress (End) nie blokuje następnego.
				Klawisz(f, Keys.End, '\0');
				Assert.False(Klawisz(f, Keys.Back, '\b').Handled);
				Assert.False(Klawisz(f, Keys.D5, '5').Handled);
				// At 20 digits a further digit is rejected, while Backspace is still allowed.
				t.Text = new string('9', 20);
				Assert.True(Klawisz(f, Keys.D5, '5').Handled);
				Assert.False(Klawisz(f, Keys.Back, '\b').Handled);
			});
		}

		[Fact]
		public void OstatniWyborIWartoscWracaja()
		{
			ZOknem(f =>
			{
				Wybierz(f, "Temperatura", 1, 2, "5,5");
				Pomocnik.Wywolaj(f, "Form_PreviewKeyDown", f, new PreviewKeyDownEventArgs(Keys.OemMinus));
			});
			// A new form restores the category, both unit indexes, the value and the sign saved by
			// the previous one. The sign is kept in MinusLabel, apart from the value text.
			ZOknem(f =>
			{
				Assert.Equal("Temperatura", Pomocnik.Pole<ListBox>(f, "JednostkiListBox").SelectedItem);
				Assert.Equal(1, Pomocnik.Pole<ListBox>(f, "ZListBox").SelectedIndex);
				Assert.Equal(2, Pomocnik.Pole<ListBox>(f, "NaListBox").SelectedIndex);
				Assert.Equal("5,5", Pomocnik.Pole<TextBox>(f, "LiczbaTextBox").Text);
				Assert.Equal("-", Pomocnik.Pole<Label>(f, "MinusLabel").Text);
				Assert.StartsWith("-5,5 Fahrenheit [°F] = ", Z(f));
			});
			// Zapamiętany indeks poza listą (w bazie ubyło jednostek) wybiera ostatnią jednostkę i przeliczanie działa.
			Syvalor.eltetorOperacje.eltetorZapiszInt("Przelicznik jednostek", "OstatnioZ", 99);
			ZOknem(f =>
			{
				Assert.Equal(4, Pomocnik.Pole<ListBox>(f, "ZListBox").SelectedIndex);
				Assert.StartsWith("-5,5 Reaumur [°R] = ", Z(f));
			});
		}

		[Fact]
		public void F1OtwieraPomocPrzelicznika()
		{
			ZOknem(f =>
			{
				Pomocnik.Wywolaj(f, "Form_PreviewKeyDown", f, new PreviewKeyDownEventArgs(Keys.F1));
				Form pomoc = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Text == "Pomoc [Przelicznik jednostek]");
				Assert.NotNull(pomoc);
				pomoc.Close();
			});
		}

		[Theory]
		[InlineData("5/9*(212-32)", "100")]
		[InlineData("2,5E-3*4000", "10")]
		[InlineData("1E+2+1", "101")]
		[InlineData("-6/-4", "1,5")]
		[InlineData("2*-3", "-6")]
		public void ObliczWyrazenie(string sWyrazenie, string sWynik)
		{
			ZOknem(f => Assert.Equal(sWynik, Pomocnik.Wywolaj(f, "_obliczWyrazenie", sWyrazenie)));
		}
	}
}
