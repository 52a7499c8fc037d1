using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;

#region fenleRex
namespace fenleRex
{
    /// <summary>
    /// Struct holding one catalogue entry. The lists are reference types, so copies of this struct
    /// share the same category and value lists. Reading the HTML and text properties needs lWartosc
    /// to hold at least one item, and at least as many items as lKategoria.
    /// </summary>
    public struct strEncja
    {
        #region Zmienne lokalne
        private System.Byte byPierwiastekBaza;
        private System.Collections.Generic.List<System.String> lKategoriaBaza;
        private System.Collections.Generic.List<System.String> lWartoscBaza;
        private System.String sCharakterystykaBaza;
        private System.String sKolorPrzedrostkaBaza;
        private System.String sKolorPrzyrostkaBaza;
        private System.String sKolorBrakuDanychBaza;
        private System.String sFaworytCzcionka;
        private System.String sFaworytRozmiar;
        private System.String sFaworytKolorTla;
        private System.String sFaworytKolorCzcionki;
        private System.String sFaworytKolorOdsylacza;
        private System.String sFaworytKolorPodswietlenia;
        #endregion

        #region Struktura noty
        /// <summary>
        /// Page template with a literal {0} slot for the body. Callers fill it with String.Replace,
        /// not String.Format, because the CSS braces would break Format.
        /// </summary>
        public System.String sStruktura
        {
            get
            {
                System.String s;

                // Only the background, text and link colours get a '#' here. The prefix, suffix
                // and no-data colours go in as given, so they must carry their own '#' or be CSS
                // colour names.
                s =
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

                return s;
            }
        }
        #endregion

        #region Nazwa biologiczna
        /// <summary>
        /// The first value doubles as the entry's name and as the heading of every page and
        /// printout. An empty lWartosc throws ArgumentOutOfRangeException here and in every builder
        /// below.
        /// </summary>
        public System.String sNazwaPolska
        {
            get
            {
                return this.lWartosc[0];
            }
        }
        #endregion

        #region Wyswietl szczegoly w HTML
        /// <summary>
        /// Details page: one table row per category, with the label right-aligned in the left half
        /// and its value in the right half. Values are inserted as raw HTML.
        /// </summary>
        public System.String sWyswietlSzczegolyHTML
        {
            get
            {
                System.String s = "<table cellpadding=\"0\" cellspacing=\"2\" width=\"100%\">";

                // The Byte counter only reaches 255, so it wraps before passing 256. Each list
                // must therefore hold at most 255 items, or this loop never ends. The same limit
                // applies to the other two loops.
                for (System.Byte a = 0; a < this.lKategoria.Count; a++)
                {
                    s = (s + ("<tr>" +
                              "<td width=\"50%\" align=\"right\" style=\"padding-right: 10px;\" valign=\"top\">" + this.lKategoria[a] + ":</td>" +
                              "<td width=\"50%\" valign=\"top\">" + this.lWartosc[a] + "</td>" +
                              "</tr>"));
                }

                s = (s + ("</table>"));

                return this.sStruktura.Replace("{0}", s);
            }
        }
        #endregion

        #region Eksportuj szczegoly
        /// <summary>
        /// Plain-text export, one "label: value" line per category, each ending in CRLF. Tags are
        /// removed from the values but not from the labels. With no categories this returns an
        /// empty string.
        /// </summary>
        public System.String sEksportujSzczegoly
        {
            get
            {
                System.String s = System.String.Empty;

                for (System.Byte a = 0; a < this.lKategoria.Count; a++)
                {
                    // Each value is looked up by its category's index, so lWartosc must be at
                    // least as long as lKategoria.
                    s = (s + (this.lKategoria[a]) + ": " + eltetorOperacje.eltetorUsunTagiHTML(this.lWartosc[a]) + "\r\n");
                }

                return s;
            }
        }
        #endregion

        #region Drukuj szczegoly
        /// <summary>
        /// Print fragment with no html, head or style wrapper, so the screen colours and fonts are
        /// not applied. The values are stripped of tags, but the heading keeps the first value raw.
        /// </summary>
        public System.String sDrukujSzczegoly
        {
            get
            {
                System.String s =
                ("<h1>" + this.lWartosc[0] + "</h1>" + 
                 ("<table cellpadding=\"0\" cellspacing=\"2\" width=\"100%\">"));

                for (System.Byte a = 0; a < this.lKategoria.Count; a++)
                {
                    s = (s + ("<tr>" +
                              "<td width=\"50%\" align=\"right\" style=\"padding-right: 10px;\" valign=\"top\">" + this.lKategoria[a] + ":</td>" +
                              "<td width=\"50%\" valign=\"top\">" + eltetorOperacje.eltetorUsunTagiHTML(this.lWartosc[a]) + "</td>" +
                              "</tr>"));
                }

                s = (s + ("</table>"));

                return s;
            }
        }
        #endregion

        #region Wyswietl opis w HTML
        /// <summary>
        /// Description page; sCharakterystyka is expected to be an HTML fragment, since it is
        /// inserted unescaped.
        /// </summary>
        public System.String sWyswietlOpisHTML
        {
            get
            {
                return this.sStruktura.Replace("{0}", this.sCharakterystyka);
            }
        }
        #endregion

        #region Eksportuj opis
        public System.String sEksportujOpis
        {
            get
            {
                return eltetorOperacje.eltetorUsunTagiHTML(this.sCharakterystyka);
            }
        }
        #endregion

        #region Drukuj opis
        public System.String sDrukujOpis
        {
            get
            {
                // Unlike the description export, the description is not stripped of tags here, so
                // the printout keeps its markup.
                return "<h1>" + this.lWartosc[0] + "</h1>" + this.sCharakterystyka;
            }
        }
        #endregion

        #region Publiczne zmienne do zapisu i odczytu
        public System.Byte byPierwiastek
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

        public System.Collections.Generic.List<System.String> lKategoria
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
        /// The getter is private, so callers set values but read them only through the rendered
        /// pages and exports.
        /// </summary>
        public System.Collections.Generic.List<System.String> lWartosc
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
        /// Write-only from outside, like lWartosc; the only way to read it is through the
        /// description pages and the export.
        /// </summary>
        public System.String sCharakterystyka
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

        public System.String sKolorPrzedrostka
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

        public System.String sKolorPrzyrostka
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

        public System.String sKolorBrakuDanych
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

        public System.String sCzcionka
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

        public System.String sRozmiar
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

        public System.String sKolorTla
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

        public System.String sKolorCzcionki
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

        public System.String sKolorOdsylacza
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

        public System.String sKolorPodswietlenia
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
