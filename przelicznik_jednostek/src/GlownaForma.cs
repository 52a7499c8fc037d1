/*
 * Converts a number between units of one category in a Windows Forms window. Categories and each
 * unit's scale come from database tables through eltetorOperacje, while temperature units use a
 * fixed table of formulas. Choosing a category fills the two unit lists, and any change of the
 * value, a unit or the sign calls _przeliczJednostki. That method builds arithmetic text and
 * evaluates it with _obliczWyrazenie, a strict left-to-right evaluator that first reduces
 * parentheses, and shows both directions at once, one per result box. The constructor restores the
 * category, units and value saved by the closing handler while _bOblicz stays false, and the Load
 * handler then triggers the first calculation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Resources;

namespace fenleRex
{
    /// <summary>
    /// Główna klasa formularza wyświetlanego przez moduł
    /// </summary>
    public partial class GlownaForma : Form, eltetorInterface
    {
        //slownik dostepnych jednostek mia
        private List<SortedList<string, string>> _lDostepneJednostki = new List<SortedList<string, string>>();
        //slownik przeliczalnych jenostek miar
        private List<SortedList<string, string>> _lPrzeliczalneJednostki = new List<SortedList<string, string>>();
        //slownik jednostek temperatury
        private List<string> _lTemperatura = new List<string>();
        /// <summary>
        /// _sBlad is also a marker: _obliczWyrazenie writes it into both result boxes on failure,
        /// and _przeliczJednostki then leaves a box that holds it as it is.
        /// </summary>
        const string _sBlad = "Błąd lub przekroczony zakres";
        /// <summary>
        /// Shown in both result boxes whenever the number box is empty and calculation is enabled.
        /// </summary>
        const string _sBrak = "Wprowadź wartość do przeliczenia";
        //maksymalna ilość cyfr
        const byte _byCyfry = 20;
        /// <summary>
        /// False until the constructor has finished restoring state; _przeliczJednostki does
        /// nothing while it is false, so the selection and text events raised during restoration
        /// compute nothing.
        /// </summary>
        bool _bOblicz = false;
        /// <summary>
        /// Set for each key by LiczbaTextBox_KeyDown and consumed by LiczbaTextBox_KeyPress; false
        /// means the character is blocked unless it is a comma.
        /// </summary>
        bool _bCyfra = true;

        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        public GlownaForma()
        {
            // The catch below does not rethrow, so a failure here, such as a database error,
            // leaves the form with whatever was filled before it.
            try
            {
                //Inicjuje metody, niezbędne zasoby i właściwości komponentów
                InitializeComponent();

                //Używaj spersonalizowanego wyglądu menu
                MenuToolStrip.Renderer = new MojRenderer();

                #region [JednostkiListBox]
                //Używaj obsługiwanego zdarzenia w celu rysowania niestandardowych elementów
                JednostkiListBox.DrawItem += new DrawItemEventHandler(DrawItemHandler);
                //Używaj obsługiwanego zdarzenia w celu zmiany wysokość elementów
                JednostkiListBox.MeasureItem += new MeasureItemEventHandler(MeasureItemHandler);
                #endregion

                #region [ZListBox]
                //Używaj obsługiwanego zdarzenia w celu rysowania niestandardowych elementów
                ZListBox.DrawItem += new DrawItemEventHandler(DrawItemHandler);
                //Używaj obsługiwanego zdarzenia w celu zmiany wysokość elementów
                ZListBox.MeasureItem += new MeasureItemEventHandler(MeasureItemHandler);
                #endregion

                #region [NaListBox]
                //Używaj obsługiwanego zdarzenia w celu rysowania niestandardowych elementów
                NaListBox.DrawItem += new DrawItemEventHandler(DrawItemHandler);
                //Używaj obsługiwanego zdarzenia w celu zmiany wysokość elementów
                NaListBox.MeasureItem += new MeasureItemEventHandler(MeasureItemHandler);
                #endregion

                #region [ Pobierz dostepne jednostki miar ]
                List<string> lTab = new List<string>();
                lTab.Add("id, nazwa");
                lTab.Add("przelicznik_jednostki");
                lTab.Add("publikuj");
                lTab.Add("1");
                lTab.Add("nazwa");
                // The query text holds only '?' placeholders, which eltetorPobierzWszystko fills
                // in order from lTab: columns, table, filter column, filter value and sort column.
                // Only rows with publikuj = 1 become categories.
                _lDostepneJednostki = eltetorOperacje.eltetorPobierzWszystko("SELECT ? FROM ? WHERE ? = '?' ORDER BY ? ASC", lTab);

                // Category rows stay in _lDostepneJednostki so that
                // JednostkiListBox_SelectedIndexChanged can map a chosen name back to its id.
                foreach (SortedList<string, string> lItem in _lDostepneJednostki)
                    JednostkiListBox.Items.Add(lItem["nazwa"]);
                // The temperature category has no database rows. It is appended last and is
                // recognised by this exact text in JednostkiListBox_SelectedIndexChanged and
                // _przeliczJednostki.
                JednostkiListBox.Items.Add("Temperatura");
                // The count includes the appended temperature entry, so 7 database categories show
                // 8.
                IloscLabel.Text = IloscLabel.Text + JednostkiListBox.Items.Count.ToString();
                #endregion

                //pokaznie zaznaczonych ostatnio jednostek
                if (JednostkiListBox.Items.Count > 0)
                    JednostkiListBox.SelectedIndex = Math.Min(eltetorOperacje.eltetorCzytajInt("OstatniaJednostka", 0, false), JednostkiListBox.Items.Count - 1);

                // ZListBox and NaListBox are filled only by JednostkiListBox_SelectedIndexChanged,
                // so they hold items here only if selecting the category above ran that handler.
                // Any first-item selection that handler made is replaced by the saved positions.
                if (ZListBox.Items.Count > 0)
                {
                    // A saved index past the end of a list, when the database now returns fewer
                    // units than in the previous session, selects the last unit.
                    ZListBox.SelectedIndex = Math.Min(eltetorOperacje.eltetorCzytajInt("OstatnioZ", 0, false), ZListBox.Items.Count - 1);
                    // NaListBox always receives the same items as ZListBox, so the count check
                    // above covers it too.
                    NaListBox.SelectedIndex = Math.Min(eltetorOperacje.eltetorCzytajInt("OstatnioNa", 0, false), NaListBox.Items.Count - 1);
                }

                //pokaznie ostatnio przeliczanej wartosci
                string sWartosc = eltetorOperacje.eltetorCzytajString("OstatnioPrzeliczana", "1", false);
                // A saved value that starts with '-' is split, because LiczbaTextBox_KeyPress
                // keeps '-' out of the text box. GlownaForma_FormClosing stores "1" instead of an
                // empty string, so a value it saved always has an index 0.
                if (sWartosc[0] == '-')
                {
                    // Example: "-12,5" puts "12,5" in the box and "-" in MinusLabel.
                    LiczbaTextBox.Text = sWartosc.Substring(1, sWartosc.Length - 1);
                    MinusLabel.Text = "-";
                }
                else
                    LiczbaTextBox.Text = sWartosc;

                //zainicjuj przeliczenie jednostki
                _bOblicz = true;
            }
            catch (Exception ex)
            {
                eltetorOperacje.eltetorPokazWyjatek(ex);
            }
        }

        //Rysowanie z wykorzystaniem kodu właściciela.
        private void DrawItemHandler(object sender, DrawItemEventArgs e)
        {
            // All three list boxes use OwnerDrawVariable, so every item is painted here. A
            // selected item uses the highlight background from DrawBackground and highlight text,
            // and other items get LightYellow or Beige stripes by even or odd index.
            try
            {
                //pobranie aktualnej nazwy komponentu
                ListBox thelb = (ListBox)sender;
                // An empty list that gains focus is asked to draw item -1; there is nothing to draw.
                if (e.Index < 0) return;
                //Rysowanie tła (wypełnianie biały kolorem)
                e.DrawBackground();
                //Rysowanie ramki wokół aktualnie wybranego elementu
                e.DrawFocusRectangle();

                // Rysowanie tekstu w oparciu o to, czy dany element jest wybrany.
                if ((e.State & DrawItemState.Selected) != 0)
                    e.Graphics.DrawString(thelb.Items[e.Index].ToString(), new Font("Tahoma", 8), new SolidBrush(SystemColors.HighlightText), e.Bounds);
                else
                {
                    //Naprzemienne pasy koloru w pionie
                    if (e.Index % 2 == 0)
                        //Rysowanie tła elementu na Light Yellow kolorem
                        e.Graphics.FillRectangle(new SolidBrush(Color.LightYellow), e.Bounds);
                    else
                        //Rysowanie tła elementu na Beige kolorem
                        e.Graphics.FillRectangle(new SolidBrush(Color.Beige), e.Bounds);

                    // The text is drawn after the stripe fill so that the fill does not cover it.
                    e.Graphics.DrawString(thelb.Items[e.Index].ToString(), new Font("Tahoma", 8), new SolidBrush(SystemColors.WindowText), e.Bounds);
                }
            }
            catch (Exception ex)
            {
                eltetorOperacje.eltetorPokazWyjatek(ex);
            }
        }

        // Metoda ta zostanie wywołana, za każdym razem, gdy system próbuje określić wysokość każdego elementu
        //"owner drawn" detected. 
        private void MeasureItemHandler(object sender, MeasureItemEventArgs e)
        {
            //Określenie wysokości elementów
            e.ItemHeight = 16;
        }

        /// <summary>
        /// Obsługa zdarzenia naciśnięcia przycisku na klawiaturze
        /// </summary>
        /// <param name="sender">Obiekt źródłowy</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void Form_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Wired to the form, both strips and every list and text box, so these keys work
            // wherever the focus is.
            try
            {
                //filtr klawiszy
                switch (e.KeyCode)
                {
                    //jeśli Escape to wyjdz z programu
                    case Keys.Escape:
                        //sprawdź czy nie jest wciśnięty Shift w tym czasie
                        if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                            this.WindowState = FormWindowState.Minimized;
                        else
                            this.Close();
                        // Close raises GlownaForma_FormClosing, which saves the selections and the
                        // value; minimizing saves nothing.
                        break;
                    //wstaw lub wyjmij minus
                    case Keys.OemMinus:
                        // The sign is kept in MinusLabel, outside the number text, so "5" with the
                        // label set is converted as -5.
                        if (MinusLabel.Text == "-")
                            MinusLabel.Text = "";
                        else
                            MinusLabel.Text = "-";
                        // Toggling the label leaves LiczbaTextBox.Text unchanged, so TextChanged
                        // does not fire and the recalculation has to be called directly.
                        _przeliczJednostki();
                        break;
                    //pomoc
                    case Keys.F1:
                        // F1 reuses the Click handler of the help button, PomocButton_Click.
                        PomocButton.PerformClick();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                eltetorOperacje.eltetorPokazWyjatek(ex);
            }
        }

        /// <summary>
        /// Zdarzenie zmiany zaznaczenia na liście JednostkiListBox
        /// </summary>
        /// <param name="sender">Obiekt źródłowy</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void JednostkiListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds both unit lists for the chosen category, from the database or from the
            // fixed temperature table.
            try
            {
                // While the lists are empty or have no selection, _przeliczJednostki skips
                // calculation, because its guard needs both SelectedIndex values to be set.
                ZListBox.Items.Clear();
                NaListBox.Items.Clear();

                if (JednostkiListBox.Items[JednostkiListBox.SelectedIndex].ToString() != "Temperatura")
                {
                    // _lPrzeliczalneJednostki keeps every row of the category, published or not;
                    // _przeliczJednostki later looks units up in it by name.
                    _lPrzeliczalneJednostki.Clear();

                    #region [ Pobierz dostepne jednostki miar ]
                    // Query parts: order, name, symbol, scale and publish flag from
                    // przelicznik_skala, filtered by the category id in column jednostka and
                    // sorted by kolejnosc.
                    List<string> lTab = new List<string>();
                    lTab.Add("kolejnosc, nazwa, oznaczenie, skala, publikuj");
                    lTab.Add("przelicznik_skala");
                    lTab.Add("jednostka");

                    // If no category row matches the chosen name, sId stays empty and the query
                    // filters on an empty id; if names repeat, the last match wins.
                    string sId = string.Empty;
                    foreach (SortedList<string, string> lItem in _lDostepneJednostki)
                    {
                        if (lItem["nazwa"] == JednostkiListBox.Items[JednostkiListBox.SelectedIndex].ToString())
                            sId = lItem["id"];
                    }

                    lTab.Add(sId);
                    lTab.Add("kolejnosc");

                    _lPrzeliczalneJednostki = eltetorOperacje.eltetorPobierzWszystko("SELECT ? FROM ? WHERE ? = '?' ORDER BY ? ASC", lTab);

                    // BeginUpdate and EndUpdate hold repainting while the items are added one by
                    // one.
                    ZListBox.BeginUpdate();
                    NaListBox.BeginUpdate();
                    foreach (SortedList<string, string> lItem in _lPrzeliczalneJednostki)
                    {
                        // Only published units are listed, so list positions need not match
                        // positions in _lPrzeliczalneJednostki.
                        if (lItem["publikuj"] == "1")
                        {
                            // A symbol of "-" or an empty symbol adds nothing. Otherwise the label
                            // becomes, for example, "metr [m]", which _przeliczJednostki cuts back
                            // to "metr" at the '[' and the space before it.
                            string sOznaczenie = string.Empty;
                            //Stworzenie tekstu dla comboboksow
                            if ((lItem["oznaczenie"] != "-") && (lItem["oznaczenie"] != string.Empty))
                                sOznaczenie = " [" + lItem["oznaczenie"] + "]";
                            ZListBox.Items.Add(lItem["nazwa"] + sOznaczenie);
                            NaListBox.Items.Add(lItem["nazwa"] + sOznaczenie);
                        }
                    }
                    ZListBox.EndUpdate();
                    NaListBox.EndUpdate();

                    #endregion
                }
                else
                {
                    // Rebuilt on every selection. Field 0 of a row is the list label, and field
                    // j+1 of row i converts a value x given in unit j into unit i, with units in
                    // row order. Example: field 2 of the Celsius row, 5/9*(x-32), converts
                    // Fahrenheit to Celsius. The formulas rely on the strict left-to-right order
                    // of _obliczWyrazenie and are written with decimal commas.
                    _lTemperatura.Clear();
                    //nazwa poruszanej jednostki|przeliczenie ->na jednostkę na potrzeby reszte
                    _lTemperatura.Add("Celsjusz [°C]|x|5/9*(x-32)|x-273,15|5/9*x-273,15|5/4*x");
                    _lTemperatura.Add("Fahrenheit [°F]|9/5*x+32|x|9/5*x-459,67|x-459,67|9/4*x+32");
                    _lTemperatura.Add("Kelwin [K]|x+273,15|5/9*(x+459,67)|x|5/9*x|5/4*x+273,15");
                    _lTemperatura.Add("Rankin [°Rank]|9/5*x+491,67|x+459,67|9/5*x|x|9/4*x+491,67");
                    _lTemperatura.Add("Reaumur [°R]|4/5*x|4/9*(x-32)|4/5*x-218,52|4/9*x-218,52|x");

                    // Lists are filled in row order, so a list position equals a row index;
                    // _przeliczJednostki relies on this when it picks a field by position + 1.
                    for (byte i = 0; i < _lTemperatura.Count; i++)
                    {
                        string[] sTemp = _lTemperatura[i].Split('|');
                        ZListBox.Items.Add(sTemp[0]);
                        NaListBox.Items.Add(sTemp[0]);
                    }
                }

                // Both lists start on the first unit. Each assignment raises SelectedIndexChanged
                // and so a recalculation once _bOblicz is true.
                if (ZListBox.Items.Count > 0)
                {
                    ZListBox.SelectedIndex = 0;
                    NaListBox.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                eltetorOperacje.eltetorPokazWyjatek(ex);
            }

        }

        /// <summary>
        /// Zdarzenie zamknięcia formularza
        /// </summary>
        /// <param name="sender">Obiekt źródłowy</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void GlownaForma_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the state the constructor restores: the category, both unit positions and the
            // signed value. A saved position of -1 passes through the constructor's Math.Min
            // unchanged and leaves that list with no selection.
            try
            {
                eltetorOperacje.eltetorZapiszInt("OstatniaJednostka", JednostkiListBox.SelectedIndex);
                eltetorOperacje.eltetorZapiszInt("OstatnioZ", ZListBox.SelectedIndex);
                eltetorOperacje.eltetorZapiszInt("OstatnioNa", NaListBox.SelectedIndex);
                // The sign is joined back onto the digits, so a "-" label and "12,5" are saved as
                // "-12,5".
                string sZnak = string.Empty;
                if (MinusLabel.Text == "-")
                    sZnak = "-";
                // An empty number is saved as "1", the same default the constructor uses when
                // nothing was saved.
                if (LiczbaTextBox.Text != string.Empty)
                    eltetorOperacje.eltetorZapiszString("OstatnioPrzeliczana", sZnak + LiczbaTextBox.Text);
                else
                    eltetorOperacje.eltetorZapiszString("OstatnioPrzeliczana", "1");
            }
            catch (Exception ex)
            {
                eltetorOperacje.eltetorPokazWyjatek(ex);
            }
        }

        /// <summary>
        /// Returns true only when the parentheses are balanced and none are empty. On the first
        /// problem found it shows a message box and returns false, and an exception also gives
        /// false. _obliczWyrazenie evaluates only after this returns true.
        /// </summary>
        private bool _sprawdzNawiasy(string sWyrazenie)
        {
            try
            {
                // Running depth: +1 for each '(' and -1 for each ')'. ")(" reaches -1 at its first
                // character and fails, and "(()" ends at 1 and fails.
                int iTemp = 0;

                // sprawdzanie na liczbe nawiasow
                for (int i = 0; i < sWyrazenie.Length; i++)
                {
                    if (sWyrazenie[i] == '(')
                        iTemp += 1;
                    if (sWyrazenie[i] == ')')
                        iTemp -= 1;

                    if (iTemp < 0)
                    {
                        MessageBox.Show("Błąd wyrażenia: zbyt duża ilość nawiasów po lewej stronie");
                        return false;
                    }
                }
                if (iTemp > 0)
                {
                    MessageBox.Show("Błąd wyrażenia: zbyt duża ilość nawiasów po prawej stronie");
                    return false;
                }

                //sprawdzanie czy nie ma pustych nawiaów po sobie
                for (int i = 0; i < sWyrazenie.Length; i++)
                    if (sWyrazenie[i] == '(')
                        if (sWyrazenie[i + 1] == ')')
                        {
                            // Reached when a '(' is followed directly by ')'. i + 1 stays in range
                            // because the balance check has already made sure that a ')' follows
                            // every '('.
                            MessageBox.Show("Błąd wyrażenia: znaleziono puste nawiasy");
                            return false;
                        }

                //sprawdanie czy nie ma pustych nawiasu w srodku nawiasow
                for (int i = 0; i < sWyrazenie.Length; i++)
                {
                    // From each '(' this collects characters up to and including the first ')' and
                    // then drops that ')', and the outer index continues from there. For "(a)"
                    // sTemp is "a".
                    string sTemp = string.Empty;
                    if (sWyrazenie[i] == '(')
                    {
                        while (sWyrazenie[i] != ')')
                        {
                            i += 1;
                            sTemp += sWyrazenie[i];
                        }
                        sTemp = sTemp.Remove(sTemp.Length - 1);
                        if (string.IsNullOrEmpty(sTemp))
                        {
                            MessageBox.Show("Błąd wyrażenia: znaleziono puste nawiasy");
                            return false;
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                eltetorOperacje.eltetorPokazWyjatek(ex);
                return false;
            }
        }

        /// <summary>
        /// Evaluates text made of numbers and + - * / strictly from left to right, with no operator
        /// precedence, so "2+3*4" gives 20, not 14. Parenthesised parts are evaluated first by
        /// recursion and replaced by their result text. Returns the final value as double.ToString
        /// text, or an empty string when the parenthesis check fails or a number does not parse; in
        /// the second case both result boxes are also set to _sBlad.
        /// </summary>
        private string _obliczWyrazenie(string sWyrazenie)
        {
            try
            {
                if (_sprawdzNawiasy(sWyrazenie))
                {
                    //rekurencja dla nawaisow -> oblicz to co jest w nawiasie
                    while (sWyrazenie.IndexOf('(') != -1)
                    {
                        //obliczenie wyrazenia -> rekurencja
                        string sTemp = sWyrazenie.Substring(sWyrazenie.IndexOf('(') + 1, sWyrazenie.IndexOf(')') - sWyrazenie.IndexOf('(') - 1);
                        // The splice takes the text between the first '(' and the first ')'; for
                        // example, "5/9*(100-32)" becomes "5/9*68".
                        sWyrazenie = sWyrazenie.Substring(0, sWyrazenie.IndexOf('(')) + _obliczWyrazenie(sTemp) + sWyrazenie.Substring(sWyrazenie.IndexOf(')') + 1, sWyrazenie.Length - sWyrazenie.IndexOf(')') - 1);
                    }

                    //Lista wyrazen do obliczenia
                    List<string> lWyrazenie = new List<string>();
                    //Tymczasowy zapis
                    string sLiczba = string.Empty;

                    //Rozkladanie jednostek na elementy koncukujace do obliczenia
                    for (int i = 0; i < sWyrazenie.Length; i++)
                    {
                        // Splits the text into alternating operands and operators. A '-' stays
                        // part of a number at the start, after '*' or '/', and after 'E', and a
                        // '+' after 'E' does too. This keeps "9/5*-40" and exponent text such as
                        // "1E-05" from double.ToString as single numbers.
                        if (((sWyrazenie[i] == '+') && (sWyrazenie[i - 1] != 'E')) ||
                           ((sWyrazenie[i] == '-') && (i > 0) && (sWyrazenie[i - 1] != 'E') && (sWyrazenie[i - 1] != '*') && (sWyrazenie[i - 1] != '/')) ||
                           (sWyrazenie[i] == '/') || (sWyrazenie[i] == '*'))
                        {
                            lWyrazenie.Add(sLiczba);
                            lWyrazenie.Add(sWyrazenie[i].ToString());
                            sLiczba = string.Empty;
                        }
                        else
                            sLiczba += sWyrazenie[i];
                    }
                    // The last operand is added after the loop. For "9/5*100+32" the list is 9, /,
                    // 5, *, 100, +, 32, =, and the "=" matches no operator, so the loop does
                    // nothing for it.
                    lWyrazenie.Add(sLiczba);
                    lWyrazenie.Add("=");

                    //Obliczenie wyrazenia
                    double dWynik = double.Parse(lWyrazenie[0], System.Globalization.NumberStyles.Any);
                    // Starts from the first operand and applies each operator to the operand after
                    // it: 9/5 = 1.8, then *100 = 180, then +32 = 212.
                    for (int i = 0; i < lWyrazenie.Count; i++)
                    {
                        //reset zmiennej wyrazen do obliczen
                        sLiczba = string.Empty;

                        // NumberStyles.Any with the current culture decides how separators such as
                        // the decimal comma are read.
                        if (lWyrazenie[i] == "+")
                            dWynik = dWynik + double.Parse(lWyrazenie[i + 1], System.Globalization.NumberStyles.Any);
                        else if (lWyrazenie[i] == "-")
                            dWynik = dWynik - double.Parse(lWyrazenie[i + 1], System.Globalization.NumberStyles.Any);
                        else if (lWyrazenie[i] == "*")
                            dWynik = dWynik * double.Parse(lWyrazenie[i + 1], System.Globalization.NumberStyles.Any);
                        else if (lWyrazenie[i] == "/")
                            dWynik = dWynik / double.Parse(lWyrazenie[i + 1], System.Globalization.NumberStyles.Any);

                        // The running value is turned back into text at each step; after the last
                        // item it is the returned result.
                        sLiczba = dWynik.ToString();
                    }
                    lWyrazenie.Clear();

                    //powrót, cała rekurencja złozony byla celu obsluzenia nawiasów
                    return sLiczba;
                }
                else
                    return string.Empty;
            }
            catch
            {
                // This is how a failure reaches _przeliczJednostki: it cleared both boxes before
                // calling, and it skips writing a box that now holds _sBlad.
                NaTextBox.Text = _sBlad;
                ZTextBox.Text = _sBlad;
                return string.Empty;
            }
        }

        /// <summary>
        /// Zdarzenie naciśnięcia przycisku na klawiaturze w LiczbaTextBox
        /// </summary>
        /// <param name="sender">Obiekt źródłowy</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void LiczbaTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Once the box holds 20 characters, every key except Backspace is flagged. The
                // flag is consumed by the KeyPress handler, which runs next; keys without a
                // KeyPress (arrows, End, Delete) must not leave it set for the following key.
                _bCyfra = true;
                // Example: once 20 characters are typed, a digit is flagged and then blocked in
                // KeyPress, while Backspace still passes.
                if (LiczbaTextBox.Text.Length >= _byCyfry && e.KeyCode != Keys.Back)
                    _bCyfra = false;
                else
                {
                    // Top-row digits, keypad digits and Backspace keep the flag set. Every other
                    // key, including '.', ',' and '-', clears it, and KeyPress then decides
                    // whether the character passes.
                    if (!(e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9))
                    {
                        //ani cyfra z klawiatury numerycznej
                        if (!(e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
                        {
                            //Backspace powinien pozostać akceptowany
                            if (e.KeyCode != Keys.Back)
                                _bCyfra = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                eltetorOperacje.eltetorPokazWyjatek(ex);
            }
        }

        /// <summary>
        /// Zdarzenie naciśnięcia przycisku w LiczbaTextBox
        /// </summary>
        /// <param name="sender">Obiekt źródłowy</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void LiczbaTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A comma is the only non-digit that can pass. A '.' is first turned into ',', and a
            // comma that is not allowed becomes ' ' so that the !_bCyfra test blocks it. For
            // example, on "12,5" another ',' is discarded, while on "125" it passes. A character
            // typed while Shift alone is held is always blocked, because && binds before ||.
            try
            {
                //jeśli kropka to postaw przecinek
                if (e.KeyChar == '.')
                    e.KeyChar = ',';

                //jeśli osiągnięto dozwoloną ilość cyfr, pole jest puste lub przecinek już jest, wyłącz przecinek
                if (((LiczbaTextBox.Text.Length == _byCyfry) && (e.KeyChar == ',')) || ((LiczbaTextBox.Text.Length == 0) && (e.KeyChar == ',')) || ((LiczbaTextBox.Text.IndexOf(',') != -1) && (e.KeyChar == ',')))
                    e.KeyChar = ' ';

                //zablokuj niedozwolone znaki oraz znaki wpisywane z wciśniętym Shift
                if (!_bCyfra && e.KeyChar != ',' || Control.ModifierKeys == Keys.Shift)
                    e.Handled = true;
                //znów umozliwiaj podawanie liczb
                _bCyfra = true;
            }
            catch (Exception ex)
            {
                eltetorOperacje.eltetorPokazWyjatek(ex);
            }
        }

        /// <summary>
        /// Wyliczenie wartosci z jednej jednostki w druga
        /// </summary>
        private void _przeliczJednostki()
        {
            try
            {
                string sWartosc = string.Empty;
                // Clearing both boxes first means that a _sBlad found later can only come from
                // _obliczWyrazenie failing during this call.
                ZTextBox.Text = string.Empty;
                NaTextBox.Text = string.Empty;

                // The sign from MinusLabel goes in front of the digits, so "-" and "5" give "-5".
                if (MinusLabel.Text == "-")
                    sWartosc = "-" + LiczbaTextBox.Text;
                else
                    sWartosc = LiczbaTextBox.Text;

                // sOdH receives the value converted from the Z unit into the Na unit and is shown
                // in ZTextBox; sOdL receives the opposite direction and is shown in NaTextBox.
                string sOdH = sWartosc;
                string sOdL = sWartosc;

                // Needs calculation enabled, a typed number and a unit selected in both lists.
                if (_bOblicz && LiczbaTextBox.Text != string.Empty && ZListBox.SelectedIndex != -1 && NaListBox.SelectedIndex != -1)
                {
                    if (JednostkiListBox.Items[JednostkiListBox.SelectedIndex].ToString() != "Temperatura")
                    {
                        string sSkalaZ = string.Empty;
                        string sSkalaNa = string.Empty;
                        int iKolejnoscZ = 0, iKolejnoscNa = 0;

                        // Units are found by name, not by list position, because unpublished rows
                        // are in _lPrzeliczalneJednostki but not in the lists. If no row matches,
                        // the scale stays empty and evaluation fails into _sBlad.
                        foreach (SortedList<string, string> lItem in _lPrzeliczalneJednostki)
                        {
                            #region [ Z ]
                            string sZ = ZListBox.Items[ZListBox.SelectedIndex].ToString();
                            // The label "name [symbol]" is cut one character before '[' to drop
                            // the space.
                            if (sZ.IndexOf('[') != -1)
                                sZ = sZ.Substring(0, sZ.IndexOf('[') - 1);
                            if (lItem["nazwa"] == sZ)
                            {
                                sSkalaZ = lItem["skala"];
                                iKolejnoscZ = Convert.ToInt32(lItem["kolejnosc"]);
                            }
                            #endregion
                            #region [ Na ]
                            string sNa = NaListBox.Items[NaListBox.SelectedIndex].ToString();
                            if (sNa.IndexOf('[') != -1)
                                sNa = sNa.Substring(0, sNa.IndexOf('[') - 1);
                            if (lItem["nazwa"] == sNa)
                            {
                                sSkalaNa = lItem["skala"];
                                iKolejnoscNa = Convert.ToInt32(lItem["kolejnosc"]);
                            }
                            #endregion
                        }

                        // Scales are spliced in as text, so a scale may be any expression
                        // _obliczWyrazenie accepts. With a Z scale of 1000 and an Na scale of 1,
                        // the value 5 gives 5*1000 = 5000, then 5000/1 = 5000, while sOdL gives
                        // 5*1 = 5, then 5/1000 = 0.005.
                        sOdH = _obliczWyrazenie(_obliczWyrazenie(sOdH + "*" + sSkalaZ) + "/" + sSkalaNa);
                        sOdL = _obliczWyrazenie(_obliczWyrazenie(sOdL + "*" + sSkalaNa) + "/" + sSkalaZ);
                    }
                    else
                    {
                        // sOdNaH is the formula from the Z unit's row for a value given in the Na
                        // unit, and sOdNaL the formula from the Na unit's row for a value given in
                        // Z; each field is picked by list position + 1.
                        string sOdNaH = string.Empty;
                        string sOdNaL = string.Empty;
                        //wyszukiwanie odpowiednich wartosci w tabeli temperatury
                        for (byte i = 0; i < _lTemperatura.Count; i++)
                        {
                            string[] sTemp = _lTemperatura[i].Split('|');
                            if (sTemp[0] == ZListBox.Items[ZListBox.SelectedIndex].ToString())
                                sOdNaH = sTemp[NaListBox.SelectedIndex + 1].ToString();
                            if (sTemp[0] == NaListBox.Items[NaListBox.SelectedIndex].ToString())
                                sOdNaL = sTemp[ZListBox.SelectedIndex + 1].ToString();
                        }
                        //przeliczenie wyrazenia
                        sOdL = _obliczWyrazenie(sOdNaH.Replace("x", sWartosc));
                        // Every x is replaced by the signed value. With Z as Celsius, Na as
                        // Fahrenheit and 100, "9/5*x+32" gives 212 and "5/9*(x-32)" gives about
                        // 37.78. With -40, "9/5*-40+32" works because a '-' after '*' is read as a
                        // sign.
                        sOdH = _obliczWyrazenie(sOdNaL.Replace("x", sWartosc));
                    }

                    // Skipped when _obliczWyrazenie failed and left _sBlad in the box, so the
                    // error stays visible.
                    if (NaTextBox.Text != _sBlad)
                    {
                        NaTextBox.Text = sWartosc + " " + NaListBox.Items[NaListBox.SelectedIndex].ToString() + " = " + sOdL + " " + ZListBox.Items[ZListBox.SelectedIndex].ToString();
                    }
                    if (ZTextBox.Text != _sBlad)
                    {
                        ZTextBox.Text = sWartosc + " " + ZListBox.Items[ZListBox.SelectedIndex].ToString() + " = " + sOdH + " " + NaListBox.Items[NaListBox.SelectedIndex].ToString();
                    }
                }
                else if (_bOblicz && LiczbaTextBox.Text == string.Empty)
                {
                    // An empty number shows the prompt; while _bOblicz is false nothing is
                    // written.
                    ZTextBox.Text = _sBrak;
                    NaTextBox.Text = _sBrak;
                }
            }
            catch (Exception ex)
            {
                eltetorOperacje.eltetorPokazWyjatek(ex);
            }
        }

        /// <summary>
        /// Wywołanie przeliczenia jednostki
        /// </summary>
        /// <param name="sender">Obiekt źródłowy</param>
        /// <param name="e">Argumenty</param>
        private void PrzeliczJednostki(object sender, EventArgs e)
        {
            // Shared handler for LiczbaTextBox.TextChanged and for SelectedIndexChanged of both
            // unit lists.
            _przeliczJednostki();
        }

        /// <summary>
        /// Obsługa zdarzenia załadowania zasobów do formularza
        /// </summary>
        /// <param name="sender">Obiekt źródłowy</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void GlownaForma_Load(object sender, EventArgs e)
        {
            try
            {
                // The constructor set the restored text while _bOblicz was false. Clearing it and
                // setting it again raises TextChanged now that _bOblicz is true, which produces
                // the first result.
                string s = LiczbaTextBox.Text;
                LiczbaTextBox.Text = string.Empty;
                LiczbaTextBox.Text = s;

                // When the text was already empty, neither assignment changes it, so TextChanged
                // does not fire and the prompt has to be written here.
                if(LiczbaTextBox.Text == string.Empty)
                {
                    ZTextBox.Text = _sBrak;
                    NaTextBox.Text = _sBrak;
                }
            }
            catch (Exception ex)
            {
                eltetorOperacje.eltetorPokazWyjatek(ex);
            }
        }

        /// <summary>
        /// Zdarzenie naciśnięcia przycisku pomoc
        /// </summary>
        /// <param name="sender">Obiekt źródłowy</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void PomocButton_Click(object sender, EventArgs e)
        {
            eltetorOperacje.eltetorPokazPomoc("pj_glowne", false);
        }

        #region Kod wygenerowany przez Projektanta formularzy systemu Windows
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metoda wymagana do obsługi projektanta - nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            //Resources
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlownaForma));
            // Inicjowanie kontrolek wykorzystywanych w oknie opcji
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.IloscLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.PomocButton = new System.Windows.Forms.ToolStripButton();
            this.MenuToolStrip = new System.Windows.Forms.ToolStrip();
            this.JednostkiListBox = new System.Windows.Forms.ListBox();
            this.JednostkiLabel = new System.Windows.Forms.Label();
            this.LiczbaTextBox = new System.Windows.Forms.TextBox();
            this.WartoscLabel = new System.Windows.Forms.Label();
            this.ZListBox = new System.Windows.Forms.ListBox();
            this.NaListBox = new System.Windows.Forms.ListBox();
            this.ZLabel = new System.Windows.Forms.Label();
            this.NaLabel = new System.Windows.Forms.Label();
            this.PokazPanel = new System.Windows.Forms.Panel();
            this.NaTextBox = new System.Windows.Forms.TextBox();
            this.ZTextBox = new System.Windows.Forms.TextBox();
            this.MinusLabel = new System.Windows.Forms.Label();
            //Układ
            this.StatusStrip.SuspendLayout();
            this.MenuToolStrip.SuspendLayout();
            this.PokazPanel.SuspendLayout();
            this.SuspendLayout();

            //
            //StatusStrip
            // 
            this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IloscLabel});
            this.StatusStrip.Location = new System.Drawing.Point(0, 330);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.Size = new System.Drawing.Size(560, 22);
            this.StatusStrip.SizingGrip = false;
            this.StatusStrip.TabIndex = 3;
            this.StatusStrip.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
            //
            //IloscLabel
            //
            this.IloscLabel.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.IloscLabel.Name = "IloscLabel";
            this.IloscLabel.Size = new System.Drawing.Size(144, 17);
            this.IloscLabel.Text = "Dostępnych jednostek miar: ";
            //
            //PomocButton
            //
            this.PomocButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.PomocButton.AutoToolTip = false;
            this.PomocButton.Image = ((System.Drawing.Image)(resources.GetObject("PomocButton.Image")));
            this.PomocButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PomocButton.Margin = new System.Windows.Forms.Padding(0, 10, 8, 5);
            this.PomocButton.Name = "PomocButton";
            this.PomocButton.Size = new System.Drawing.Size(58, 23);
            this.PomocButton.Text = "Pomo&c";
            this.PomocButton.ToolTipText = "Pomoc [F1]";
            this.PomocButton.Click += new System.EventHandler(this.PomocButton_Click);
            //
            // MenuToolStrip
            //
            this.MenuToolStrip.AutoSize = false;
            this.MenuToolStrip.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.MenuToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MenuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PomocButton});
            this.MenuToolStrip.Location = new System.Drawing.Point(0, 0);
            this.MenuToolStrip.Name = "MenuToolStrip";
            this.MenuToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.MenuToolStrip.Size = new System.Drawing.Size(560, 38);
            this.MenuToolStrip.TabIndex = 2;
            this.MenuToolStrip.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
            //
            // JednostkiListBox
            //
            this.JednostkiListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.JednostkiListBox.FormattingEnabled = true;
            this.JednostkiListBox.Location = new System.Drawing.Point(12, 65);
            this.JednostkiListBox.Name = "JednostkiListBox";
            this.JednostkiListBox.Size = new System.Drawing.Size(145, 251);
            this.JednostkiListBox.TabIndex = 6;
            this.JednostkiListBox.SelectedIndexChanged += new System.EventHandler(this.JednostkiListBox_SelectedIndexChanged);
            this.JednostkiListBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
            //
            // JednostkiLabel
            //
            this.JednostkiLabel.AutoSize = true;
            this.JednostkiLabel.BackColor = System.Drawing.Color.Transparent;
            this.JednostkiLabel.Location = new System.Drawing.Point(9, 46);
            this.JednostkiLabel.Name = "JednostkiLabel";
            this.JednostkiLabel.Size = new System.Drawing.Size(56, 13);
            this.JednostkiLabel.TabIndex = 5;
            this.JednostkiLabel.Text = "&Jednostki:";
            //
            // LiczbaTextBox
            //
            this.LiczbaTextBox.Location = new System.Drawing.Point(177, 65);
            this.LiczbaTextBox.Name = "LiczbaTextBox";
            this.LiczbaTextBox.Size = new System.Drawing.Size(372, 21);
            this.LiczbaTextBox.TabIndex = 1;
            this.LiczbaTextBox.TextChanged += new System.EventHandler(this.PrzeliczJednostki);
            this.LiczbaTextBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
            this.LiczbaTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LiczbaTextBox_KeyDown);
            this.LiczbaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LiczbaTextBox_KeyPress);
            //
            // WartoscLabel
            //
            this.WartoscLabel.AutoSize = true;
            this.WartoscLabel.BackColor = System.Drawing.Color.Transparent;
            this.WartoscLabel.Location = new System.Drawing.Point(160, 46);
            this.WartoscLabel.Name = "WartoscLabel";
            this.WartoscLabel.Size = new System.Drawing.Size(124, 13);
            this.WartoscLabel.TabIndex = 0;
            this.WartoscLabel.Text = "&Wartość do przeliczenia:";
            //
            // ZListBox
            //
            this.ZListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ZListBox.FormattingEnabled = true;
            this.ZListBox.Location = new System.Drawing.Point(163, 182);
            this.ZListBox.Name = "ZListBox";
            this.ZListBox.Size = new System.Drawing.Size(188, 134);
            this.ZListBox.TabIndex = 3;
            this.ZListBox.SelectedIndexChanged += new System.EventHandler(this.PrzeliczJednostki);
            this.ZListBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
            //
            // NaListBox
            //
            this.NaListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.NaListBox.FormattingEnabled = true;
            this.NaListBox.Location = new System.Drawing.Point(361, 182);
            this.NaListBox.Name = "NaListBox";
            this.NaListBox.Size = new System.Drawing.Size(188, 134);
            this.NaListBox.TabIndex = 4;
            this.NaListBox.SelectedIndexChanged += new System.EventHandler(this.PrzeliczJednostki);
            this.NaListBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
            //
            // ZLabel
            //
            this.ZLabel.AutoSize = true;
            this.ZLabel.BackColor = System.Drawing.Color.Transparent;
            this.ZLabel.Location = new System.Drawing.Point(163, 164);
            this.ZLabel.Name = "ZLabel";
            this.ZLabel.Size = new System.Drawing.Size(54, 13);
            this.ZLabel.TabIndex = 2;
            this.ZLabel.Text = "Przelicz &z:";
            //
            //NaLabel 
            //
            this.NaLabel.AutoSize = true;
            this.NaLabel.BackColor = System.Drawing.Color.Transparent;
            this.NaLabel.Location = new System.Drawing.Point(358, 164);
            this.NaLabel.Name = "NaLabel";
            this.NaLabel.Size = new System.Drawing.Size(61, 13);
            this.NaLabel.TabIndex = 4;
            this.NaLabel.Text = "Przelicz &na:";
            //
            //PokazPanel
            //
            this.PokazPanel.BackColor = System.Drawing.Color.White;
            this.PokazPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PokazPanel.Controls.Add(this.NaTextBox);
            this.PokazPanel.Controls.Add(this.ZTextBox);
            this.PokazPanel.Location = new System.Drawing.Point(163, 92);
            this.PokazPanel.Name = "PokazPanel";
            this.PokazPanel.Size = new System.Drawing.Size(386, 67);
            this.PokazPanel.TabIndex = 12;
            //
            // NaTextBox
            //
            this.NaTextBox.BackColor = System.Drawing.Color.White;
            this.NaTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.NaTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.NaTextBox.Location = new System.Drawing.Point(12, 39);
            this.NaTextBox.Name = "NaTextBox";
            this.NaTextBox.ReadOnly = true;
            this.NaTextBox.Size = new System.Drawing.Size(360, 14);
            this.NaTextBox.TabIndex = 1;
            this.NaTextBox.TabStop = false;
            this.NaTextBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
            //
            // ZTextBox
            //
            this.ZTextBox.BackColor = System.Drawing.Color.White;
            this.ZTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ZTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ZTextBox.Location = new System.Drawing.Point(12, 12);
            this.ZTextBox.Name = "ZTextBox";
            this.ZTextBox.ReadOnly = true;
            this.ZTextBox.Size = new System.Drawing.Size(360, 14);
            this.ZTextBox.TabIndex = 0;
            this.ZTextBox.TabStop = false;
            this.ZTextBox.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
            //
            // MinusLabel
            //
            this.MinusLabel.BackColor = System.Drawing.Color.Transparent;
            this.MinusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.MinusLabel.Location = new System.Drawing.Point(164, 69);
            this.MinusLabel.Name = "MinusLabel";
            this.MinusLabel.Size = new System.Drawing.Size(10, 15);
            this.MinusLabel.TabIndex = 13;
            //
            //GlownaForma
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 352);
            this.Controls.Add(this.MinusLabel);
            this.Controls.Add(this.PokazPanel);
            this.Controls.Add(this.NaLabel);
            this.Controls.Add(this.ZLabel);
            this.Controls.Add(this.NaListBox);
            this.Controls.Add(this.ZListBox);
            this.Controls.Add(this.WartoscLabel);
            this.Controls.Add(this.LiczbaTextBox);
            this.Controls.Add(this.JednostkiLabel);
            this.Controls.Add(this.JednostkiListBox);
            this.Controls.Add(this.StatusStrip);
            this.Controls.Add(this.MenuToolStrip);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 320);
            this.Name = "GlownaForma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Przelicznik jednostek";
            this.Load += new System.EventHandler(this.GlownaForma_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GlownaForma_FormClosing);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form_PreviewKeyDown);
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            this.MenuToolStrip.ResumeLayout(false);
            this.MenuToolStrip.PerformLayout();
            this.PokazPanel.ResumeLayout(false);
            this.PokazPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //Pasek stanu
        private StatusStrip StatusStrip;
        //Etykieta liczby dostepnych jednostek miar
        private System.Windows.Forms.ToolStripStatusLabel IloscLabel;

        //pasek menu
        private ToolStripButton PomocButton;
        /// <summary>
        /// Painted by MojRenderer, which the constructor assigns after InitializeComponent,
        /// replacing the System render mode set there.
        /// </summary>
        private ToolStrip MenuToolStrip;
        //Lista dostepnych jednostek mia
        private ListBox JednostkiListBox;
        //Label Jednostki listy
        private System.Windows.Forms.Label JednostkiLabel;
        //Lista Liczba i jej Label
        private System.Windows.Forms.TextBox LiczbaTextBox;
        private System.Windows.Forms.Label WartoscLabel;
        //Dwie Listy i Ich Labele
        private System.Windows.Forms.ListBox ZListBox;
        /// <summary>
        /// Always holds the same items as ZListBox; its position is saved as OstatnioNa and selects
        /// a field of the temperature table.
        /// </summary>
        private System.Windows.Forms.ListBox NaListBox;
        private System.Windows.Forms.Label ZLabel;
        private System.Windows.Forms.Label NaLabel;
        //panel wyswietlacy wynik
        private System.Windows.Forms.Panel PokazPanel;
        //pola tekstowe wyswietlajace wynik
        private System.Windows.Forms.TextBox NaTextBox;
        /// <summary>
        /// Also checked by _przeliczJednostki for _sBlad, which marks a failed evaluation during
        /// the current calculation.
        /// </summary>
        private System.Windows.Forms.TextBox ZTextBox;
        //Label pamieta ze wartosc jest ujemna
        private System.Windows.Forms.Label MinusLabel;
        #endregion
    }
}
