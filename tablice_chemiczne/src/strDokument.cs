/*
 * Holds one document's identifier, title, body and display settings as strings, and renders them
 * as HTML. The display getter fills a CSS page template from the font, size and colour settings,
 * then puts in either the title and body or a centred welcome message, chosen by whether the
 * identifier is empty. The print getter returns only the title heading and body, unstyled.
 */
using System;

namespace fenleRex
{
    /// <summary>
    /// Being a struct, each assignment copies every field, so setting a property on a copy leaves
    /// the original unchanged.
    /// </summary>
    public struct strDokument
    {
        #region Zmienne
        string _sID;
        string _sNazwa;
        string _sTresc;
        string _sCzcionka;
        string _sRozmiar;
        string _sKolorTla;
        string _sKolorCzcionki;
        string _sKolorOdsylacza;
        string _sKolorPodswietlenia;
        #endregion

        #region Właściwości
        public string sWyswietlDokumentHTML
        {
            get
            {
                // Colour properties are inserted after a '#', so they must hold bare hex digits;
                // sRozmiar is followed by "px", so it must be a bare number.
                string sSzablonStrony = "<html><head><style type=\"text/css\">body { background-color: #" + sKolorTla
                    + "; }* { color: #" + sKolorCzcionki
                    + "; font-family: " + sCzcionka
                    + "; font-size: " + sRozmiar
                    + "px; line-height: 14px;}a:link { color: #" + sKolorOdsylacza
                    + "; }a:visited { color: #" + sKolorOdsylacza
                    + "; }a:hover { color: #" + sKolorPodswietlenia
                    + "; }div.tytul { margin-bottom: 10px; font-weight: bold; }h1 { padding-bottom: 10px; margin-bottom: 0px; font-size: 15px; }</style></head><body>{0}</body></html>";
                // Replace substitutes only the literal "{0}"; string.Format would fail on this
                // template, whose CSS braces are not format items.
                string sWyswietlDokumentHTML = sSzablonStrony.Replace("{0}", "<h1>" + sNazwa + "</h1>" + sTresc);
                // Both pages are built on every read, though only one is returned.
                string sPowitanieHTML = sSzablonStrony.Replace("{0}", "<table width=\"100%\" height=\"100%\"><tr><td align=\"center\">Tablice chemiczne umożliwiają przeglądanie wielu ciekawych dokumentów ze świata chemii i nie tylko.</td></tr></table>");

                // Only an empty identifier gives the welcome page; a null one, as in
                // default(strDokument), takes the document branch, where null title and body
                // concatenate as empty text, giving "<h1></h1>".
                if (sID == string.Empty) return sPowitanieHTML;
                else return sWyswietlDokumentHTML;
            }
        }

        /// <summary>
        /// Unlike the display page, this has no styles and ignores sID, so a blank document still
        /// yields a heading.
        /// </summary>
        public string sDrukujDokumentHTML
        {
            get
            {
                return "<h1>" + sNazwa + "</h1>" + sTresc;
            }
        }

        public string sID
        {
            get { return _sID; }
            set { _sID = value; }
        }

        public string sNazwa
        {
            get { return _sNazwa; }
            set { _sNazwa = value; }
        }

        public string sTresc
        {
            get { return _sTresc; }
            set { _sTresc = value; }
        }

        public string sCzcionka
        {
            get { return _sCzcionka; }
            set { _sCzcionka = value; }
        }

        public string sRozmiar
        {
            get { return _sRozmiar; }
            set { _sRozmiar = value; }
        }

        public string sKolorTla
        {
            get { return _sKolorTla; }
            set { _sKolorTla = value; }
        }

        public string sKolorCzcionki
        {
            get { return _sKolorCzcionki; }
            set { _sKolorCzcionki = value; }
        }

        public string sKolorOdsylacza
        {
            get { return _sKolorOdsylacza; }
            set { _sKolorOdsylacza = value; }
        }

        public string sKolorPodswietlenia
        {
            get { return _sKolorPodswietlenia; }
            set { _sKolorPodswietlenia = value; }
        }
        #endregion

    }
}
