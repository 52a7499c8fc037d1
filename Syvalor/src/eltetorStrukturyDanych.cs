/*
 * Plain value types passed between the settings, module and preview code: a module descriptor
 * readable only from outside, a file name paired with a window handle, a toolbox entry, and two
 * style holders that render their colours and fonts into HTML. The six style fields of strPodglad
 * are the ones eltetorRejestr joins with '|' for schemes and window templates.
 */
namespace Syvalor
{
    using System;

    public struct strModuly
    {
        public strModuly(string sNazwaModulu, string sOpisModulu, string sGrupaModulu, string sWersjaModulu, string sAutorModulu, string sUrl, string sPolozenieModulu)
        {
            // A struct constructor must fully assign this before it may call auto-property
            // setters, so a default instance is assigned first.
            this = new strModuly();
            this.sNazwaModulu = sNazwaModulu;
            this.sOpisModulu = sOpisModulu;
            this.sWersjaModulu = sWersjaModulu;
            this.sAutorModulu = sAutorModulu;
            this.sGrupaModulu = sGrupaModulu;
            this.sPolozenieModulu = sPolozenieModulu;
            this.sUrl = sUrl;
        }

        public string sNazwaModulu { get; private set; }
        public string sWersjaModulu { get; private set; }
        public string sAutorModulu { get; private set; }
        public string sOpisModulu { get; private set; }
        public string sUrl { get; private set; }
        public string sPolozenieModulu { get; private set; }
        public string sGrupaModulu { get; private set; }
    }

    /// <summary>
    /// Pairs a file name with a native window handle, both stored exactly as given.
    /// </summary>
    public struct strOkna
    {
        public strOkna(string sNazwaPliku, IntPtr iUchwyt)
        {
            this = new strOkna();
            this.sNazwaPliku = sNazwaPliku;
            this.iUchwyt = iUchwyt;
        }

        public string sNazwaPliku { get; set; }

        public IntPtr iUchwyt { get; set; }
    }

    /// <summary>
    /// Toolbox entry. An empty name reads back as "-", the separator marker used by eltetorRejestr. A
    /// null name is returned unchanged.
    /// </summary>
    public struct strPrzybornik
    {
        /// <summary>
        /// Backing field for sNazwa, kept separate so the getter can map an empty name to the
        /// separator marker.
        /// </summary>
        private string _sNazwa;

        public strPrzybornik(int iPozycja, string sNazwa, string sPolozenie, string sParametr)
        {
            this = new strPrzybornik();
            this.iPozycja = iPozycja;
            this._sNazwa = sNazwa;
            this.sPolozenie = sPolozenie;
            this.sParametr = sParametr;
        }

        public int iPozycja { get; set; }

        public string sNazwa
        {
            get
            {
                if (this._sNazwa == "")
                {
                    return "-";
                }
                return this._sNazwa;
            }
            set
            {
                this._sNazwa = value;
            }
        }

        public string sPolozenie { get; set; }

        public string sParametr { get; set; }
    }

    /// <summary>
    /// Preview style: colours are hex digits without '#', which sHTML adds, and sRozmiar is a pixel
    /// count. sHTML wraps a fixed sample paragraph using bold, underline, italic and link markup so
    /// every setting is visible. Visited links take the text colour.
    /// </summary>
    public struct strPodglad
    {
        public string sHTML
        {
            get
            {
                return ("<html><head><style type=\"text/css\">body { background-color: #" + this.sKolorTla + "; }* { font-family: " + this.sCzcionka + "; font-size: " + this.sRozmiar + "px; color: #" + this.sKolorCzcionki + ";}a:link { color: #" + this.sKolorOdsylacza + "; }a:hover { color: #" + this.sKolorPodswietlenia + "; }a:visited { color: #" + this.sKolorCzcionki + "; }</style></head><body><br /><br /><b>Chemia</b> <u>to</u> <i>nauka</i> <a href=\"#\">zajmująca</a> <b>się</b> <u>prawami</u>, <i>według</i> <a href=\"#\">których</a> <b>atomy</b> <u>łączą</u> <i>się</i> <a href=\"#\">w</a> <b>trwałe</b> <u>struktury</u> <i>powiązane</i> <a href=\"#\">wiązaniami</a> <b>chemicznymi</b> <u>zwane</u> <i>związkami</i> <a href=\"#\">chemicznymi</a> <b>oraz</b> <u>przemianami</u> <i>jednych</i> <a href=\"#\">związków</a> <b>w</b> <u>drugie</u> <i>na</i> <a href=\"#\">drodze</a> <b>reakcji</b> <u>chemicznych</u>.</body></html>");
            }
        }

        public string sKolorTla { get; set; }

        public string sKolorCzcionki { get; set; }

        public string sKolorOdsylacza { get; set; }

        public string sKolorPodswietlenia { get; set; }

        public string sCzcionka { get; set; }

        public string sRozmiar { get; set; }
    }

    /// <summary>
    /// Help page style plus content: sNazwa becomes the h1 heading and sTresc is inserted as HTML
    /// after it. sID plays no part in sHTML.
    /// </summary>
    public struct strPomoc
    {
        public string sHTML
        {
            get
            {
                string str = "<html><head><style type=\"text/css\">body { background-color: #" + this.sKolorTla + "; }* { color: #" + this.sKolorCzcionki + "; font-family: " + this.sCzcionka + "; font-size: " + this.sRozmiar + "px; line-height: 14px;}a:link { color: #" + this.sKolorOdsylacza + "; }a:visited { color: #" + this.sKolorOdsylacza + "; }a:hover { color: #" + this.sKolorPodswietlenia + "; }div.tytul { margin-bottom: 10px; font-weight: bold; }h1 { padding-bottom: 10px; margin-bottom: 0px; font-size: 15px; }</style></head><body>{0}</body></html>";
                // Replace is used instead of string.Format because the CSS braces in the template
                // would make Format throw. Only the literal {0} marker is substituted.
                return str.Replace("{0}", "<h1>" + this.sNazwa + "</h1>" + this.sTresc);
            }
        }

        public string sID { get; set; }

        public string sNazwa { get; set; }

        public string sTresc { get; set; }

        public string sCzcionka { get; set; }

        public string sRozmiar { get; set; }

        public string sKolorTla { get; set; }

        public string sKolorCzcionki { get; set; }

        public string sKolorOdsylacza { get; set; }

        public string sKolorPodswietlenia { get; set; }
    }
}
