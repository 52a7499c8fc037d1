/*
 * Holds one term's title, body, related-terms markup and display settings, and builds from them
 * one HTML page with an embedded stylesheet. The setters only store values. sHTML reads every
 * field at the moment it is called, so all settings should be assigned before it is read.
 */
namespace fenleRex
{
    /// <summary>
    /// Being a struct, assigning it copies all nine fields, so setting a property on a copy leaves
    /// the original's sHTML unchanged.
    /// </summary>
    public struct strEncja
    {
        private string name;
        private string cont;
        private string related;
        private string ftype;
        private string fsize;
        private string bcol;
        private string fcol;
        private string lcol;
        private string lhigcol;

        public string sHTML {
            get
            {
                string html;
                // A null field is concatenated as an empty string, so an unset colour yields
                // "color: #;" rather than an exception.
                html = "<html><head><style type=\"text/css\">body { background-color: #"
                    + sKolorTla
                    + "; }* { color: #"
                    + sKolorCzcionki
                    + "; font-family: "
                    + sCzcionka
                    + "; font-size: "
                    + sRozmiar
                    + "px; line-height: 14px; }a:link { color: #"
                    + sKolorOdsylacza
                    + "; }a:visited { color: #"
                    + sKolorOdsylacza
                    + "; }a:hover { color: #"
                    + sKolorPodswietlenia
                    + "; }div.tytul { margin-bottom: 10px; font-weight: bold; }ul.pokrewne { margin-top: 10px; margin-left: 0px; text-decoration: underline; list-style-type: none; }li.pokrewne { margin-left: 15px; }</style></head><body><div class=\"tytul\">"
                    + sNazwa
                    + "</div><div class=\"tresc\">"
                    + sTresc
                    + "</div>";
                // The related-terms list is added only when sPodobne holds text; null or empty
                // omits it.
                if (!string.IsNullOrEmpty(sPodobne))
                    html = html + "<ul class=\"pokrewne\">Terminy powiązane:<br /><br />" + sPodobne + "</ul>";
                // The closing tags come after the optional list so that the list stays inside the
                // body.
                html = html + "</body></html>";

                return html;
            }
        }

        public string sNazwa
        {
            get { return name; }
            set { name = value; }
        }

        public string sTresc
        {
            get { return cont; }
            set { cont = value; }
        }

        /// <summary>
        /// Inserted unchanged inside the ul element, so it should hold list-item markup; the
        /// stylesheet styles li.pokrewne.
        /// </summary>
        public string sPodobne
        {
            get { return related; }
            set { related = value; }
        }

        public string sCzcionka
        {
            get { return ftype; }
            set { ftype = value; }
        }

        /// <summary>
        /// Gets "px" appended, so "12" yields font-size: 12px, while line-height stays fixed at
        /// 14px.
        /// </summary>
        public string sRozmiar
        {
            get { return fsize; }
            set { fsize = value; }
        }
        public string sKolorTla
        {
            get { return bcol; }
            set { bcol = value; }
        }
        public string sKolorCzcionki
        {
            get { return fcol; }
            set { fcol = value; }
        }
        /// <summary>
        /// Placed after '#', so "0000FF" becomes #0000FF, and it is used for both unvisited and
        /// visited links.
        /// </summary>
        public string sKolorOdsylacza
        {
            get { return lcol; }
            set { lcol = value; }
        }
        public string sKolorPodswietlenia
        {
            get { return lhigcol; }
            set { lhigcol = value; }
        }
    }
}
