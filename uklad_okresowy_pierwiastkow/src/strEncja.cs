/*
 * Holds one element's category labels, the matching values, a description and style settings, and
 * renders them three ways: an HTML page for display, tag-free text for export, and bare HTML for
 * printing. The display properties start from sStruktura, a full page whose CSS comes from the
 * style fields and whose heading is lWartosc[0], and swap its "{0}" marker for either a two-column
 * table or the description. The export properties pass values through
 * eltetorOperacje.eltetorUsunTagiHTML. lKategoria and lWartosc must be assigned before any output
 * property is read, or reading them throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;

#region fenleRex
namespace fenleRex
{
    /// <summary>
    /// A struct, so a copy gets its own fields, but both copies point at the same two List
    /// instances; adding to a list through one copy is seen by the other.
    /// </summary>
    public struct strEncja
    {
        #region Zmienne lokalne
        private byte byPierwiastekBaza;
        private List<string> lKategoriaBaza;
        private List<string> lWartoscBaza;
        private string sCharakterystykaBaza;
        private string sKolorPrzedrostkaBaza;
        private string sKolorPrzyrostkaBaza;
        private string sKolorBrakuDanychBaza;
        private string sFaworytCzcionka;
        private string sFaworytRozmiar;
        private string sFaworytKolorTla;
        private string sFaworytKolorCzcionki;
        private string sFaworytKolorOdsylacza;
        private string sFaworytKolorPodswietlenia;
        #endregion

        #region Struktura noty
        /// <summary>
        /// Builds the full page template on every read. Background, text and link colours are
        /// written after a literal "#", so those fields hold bare hex digits. The three span
        /// colours are written as they are, so they need a complete CSS colour. sRozmiar is
        /// followed by "px", so it must be a plain number. An empty lWartosc throws
        /// ArgumentOutOfRangeException at the heading.
        /// </summary>
        public string sStruktura
        {
            get
            {
                return
                ("<html><head><style type=\"text/css\">" +
                 ("body { background-color: #" + this.sKolorTla + "; }" +
                  "* { color: #" + this.sKolorCzcionki + "; font-family: " + this.sCzcionka + "; font-size: " + this.sRozmiar + "px; line-height: 14px; }" +
                  "a:link { color: #" + this.sKolorOdsylacza + "; }" +
                  "a:visited { color: #" + this.sKolorOdsylacza + "; }" +
                  "a:hover { color: #" + this.sKolorPodswietlenia + "; }" +
                  "div.tytul { margin-bottom: 10px; font-weight: bold; }" +
                  "ul.pokrewne { margin-top: 10px; margin-left: 0px; text-decoration: underline; list-style-type: none; }" +
                  "li.pokrewne { margin-left: 15px; }" +
                  "span.przedrostek { color: " + this.sKolorPrzedrostka + "; }" +
                  "span.przyrostek { color: " + this.sKolorPrzyrostka + "; }" +
                  "span.bd { color: " + this.sKolorBrakuDanych + "; }" +
                  "h1 { padding-bottom: 10px; margin-bottom: 0px; font-size: 15px; }") +
                 "</style>" +
                 "</head>" +
                 "<body>" +
                 ("<h1>" + this.lWartosc[0] + "</h1>") +
                 ("{0}") +
                 "</body>" +
                 "</html>");
            }
        }
        #endregion

        #region Nazwa polska
        /// <summary>
        /// Same item the page and print headings use, exposed because the lWartosc getter is
        /// private.
        /// </summary>
        public string sNazwaPolska
        {
            get
            {
                return this.lWartosc[0];
            }
        }
        #endregion

        #region Wyswietl szczegoly w HTML
        public string sWyswietlSzczegolyHTML
        {
            get
            {
                string sHTML = "<table cellpadding=\"0\" cellspacing=\"2\" width=\"100%\">";

                // Row i pairs lKategoria[i] with lWartosc[i], so lWartosc needs at least as many
                // items as lKategoria, and any extra values are never shown. For example, two
                // labels and three values give two rows and drop the third value. Both cells are
                // inserted as raw HTML, so values may carry their own markup.
                for (byte byIndeks = 0; byIndeks < this.lKategoria.Count; byIndeks++)
                {
                    sHTML = (sHTML + ("<tr>" +
                              "<td width=\"50%\" align=\"right\" style=\"padding-right: 10px;\" valign=\"top\">" + this.lKategoria[byIndeks] + ":</td>" +
                              "<td width=\"50%\" valign=\"top\">" + this.lWartosc[byIndeks] + "</td>" +
                              "</tr>"));
                }

                sHTML += "</table>";

                // Puts the table into the styled page where "{0}" stands.
                return this.sStruktura.Replace("{0}", sHTML);
            }
        }
        #endregion

        #region Eksportuj szczegoly
        public string sEksportujSzczegoly
        {
            get
            {
                string sTekst = string.Empty;

                // Gives an empty string when there are no categories.
                for (byte byIndeks = 0; byIndeks < this.lKategoria.Count; byIndeks++)
                {
                    // Each pair becomes one "Label: value" line ending in CRLF. Only the value is
                    // stripped of tags; the label goes in unchanged.
                    sTekst = (sTekst + (this.lKategoria[byIndeks]) + ": " + eltetorOperacje.eltetorUsunTagiHTML(this.lWartosc[byIndeks]) + "\r\n");
                }

                return sTekst;
            }
        }
        #endregion

        #region Drukuj szczegoly
        public string sDrukujSzczegoly
        {
            get
            {
                // Unlike the display version, this has no html, head or style wrapper, so the page
                // it is placed into supplies the styling. The heading is not stripped of tags, but
                // the values below are.
                string sHTML =
                ("<h1>" + this.lWartosc[0] + "</h1>" + 
                 ("<table cellpadding=\"0\" cellspacing=\"2\" width=\"100%\">"));

                for (byte byIndeks = 0; byIndeks < this.lKategoria.Count; byIndeks++)
                {
                    sHTML = (sHTML + ("<tr>" +
                              "<td width=\"50%\" align=\"right\" style=\"padding-right: 10px;\" valign=\"top\">" + this.lKategoria[byIndeks] + ":</td>" +
                              "<td width=\"50%\" valign=\"top\">" + eltetorOperacje.eltetorUsunTagiHTML(this.lWartosc[byIndeks]) + "</td>" +
                              "</tr>"));
                }

                sHTML += "</table>";

                return sHTML;
            }
        }
        #endregion

        #region Wyswietl opis w HTML
        public string sWyswietlOpisHTML
        {
            get
            {
                // The description is placed into the styled page as HTML, unchanged.
                return this.sStruktura.Replace("{0}", this.sCharakterystyka);
            }
        }
        #endregion

        #region Eksportuj opis
        public string sEksportujOpis
        {
            get
            {
                // Same description with its tags removed, for plain-text output.
                return eltetorOperacje.eltetorUsunTagiHTML(this.sCharakterystyka);
            }
        }
        #endregion

        #region Drukuj opis
        public string sDrukujOpis
        {
            get
            {
                // Heading plus the raw description HTML, without the stylesheet or page wrapper.
                return "<h1>" + this.lWartosc[0] + "</h1>" + this.sCharakterystyka;
            }
        }
        #endregion

        #region Publiczne zmienne do zapisu i odczytu
        public byte byPierwiastek
        {
            get
            {
                return this.byPierwiastekBaza;
            }
            set
            {
                this.byPierwiastekBaza = value;
            }
        }

        public List<string> lKategoria
        {
            get
            {
                return this.lKategoriaBaza;
            }
            set
            {
                this.lKategoriaBaza = value;
            }
        }

        /// <summary>
        /// Callers can assign the values but not read them back. Inside the struct they feed the
        /// page heading and each table row.
        /// </summary>
        public List<string> lWartosc
        {
            private get
            {
                return this.lWartoscBaza;
            }
            set
            {
                this.lWartoscBaza = value;
            }
        }

        /// <summary>
        /// Write-only from outside. It is read only by the three description renderings.
        /// </summary>
        public string sCharakterystyka
        {
            private get
            {
                return this.sCharakterystykaBaza;
            }
            set
            {
                this.sCharakterystykaBaza = value;
            }
        }

        /// <summary>
        /// Colour for span.przedrostek. It is inserted without a "#" prefix, unlike the colours of
        /// the body and links.
        /// </summary>
        public string sKolorPrzedrostka
        {
            private get
            {
                return this.sKolorPrzedrostkaBaza;
            }
            set
            {
                this.sKolorPrzedrostkaBaza = value;
            }
        }

        public string sKolorPrzyrostka
        {
            private get
            {
                return this.sKolorPrzyrostkaBaza;
            }
            set
            {
                this.sKolorPrzyrostkaBaza = value;
            }
        }

        public string sKolorBrakuDanych
        {
            private get
            {
                return this.sKolorBrakuDanychBaza;
            }
            set
            {
                this.sKolorBrakuDanychBaza = value;
            }
        }

        /// <summary>
        /// Inserted as the font-family value for every element, exactly as given.
        /// </summary>
        public string sCzcionka
        {
            get
            {
                return this.sFaworytCzcionka;
            }
            set
            {
                this.sFaworytCzcionka = value;
            }
        }

        /// <summary>
        /// Font size in pixels, as text. The line height stays fixed at 14px whatever size is set
        /// here.
        /// </summary>
        public string sRozmiar
        {
            get
            {
                return this.sFaworytRozmiar;
            }
            set
            {
                this.sFaworytRozmiar = value;
            }
        }

        /// <summary>
        /// Hex digits without "#", because sStruktura adds the "#" itself.
        /// </summary>
        public string sKolorTla
        {
            get
            {
                return this.sFaworytKolorTla;
            }
            set
            {
                this.sFaworytKolorTla = value;
            }
        }

        public string sKolorCzcionki
        {
            get
            {
                return this.sFaworytKolorCzcionki;
            }
            set
            {
                this.sFaworytKolorCzcionki = value;
            }
        }

        /// <summary>
        /// Used for both unvisited and visited links, so the two always share one colour.
        /// </summary>
        public string sKolorOdsylacza
        {
            get
            {
                return this.sFaworytKolorOdsylacza;
            }
            set
            {
                this.sFaworytKolorOdsylacza = value;
            }
        }

        /// <summary>
        /// Hover colour for links, written after "#" just like the other link colours.
        /// </summary>
        public string sKolorPodswietlenia
        {
            get
            {
                return this.sFaworytKolorPodswietlenia;
            }
            set
            {
                this.sFaworytKolorPodswietlenia = value;
            }
        }
        #endregion
    }
}
#endregion
