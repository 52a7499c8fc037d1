/*
 * Fills one dictionary entry and one document with sample text and display settings, then writes
 * the HTML they build to the console. The document is printed twice, and only sID differs between
 * the two prints, so the outputs can be compared.
 */
using System;
using System.Text;
using fenleRex;

namespace przyklad
{
    /// <summary>
    /// Wypełnia hasło słownika (strEncja, 004) i dokument (strDokument, 005) i wypisuje HTML, który budują.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            // Polskie litery niezależnie od ustawień regionalnych konsoli (bez znacznika BOM).
            Console.OutputEncoding = new UTF8Encoding(false);

            // The name, definition and related-terms text are placed into the page unescaped, so
            // the sup tag and the li items below appear as markup.
            strEncja encja = new strEncja();
            encja.sNazwa = "Mol";
            encja.sTresc = "Mol to jednostka liczności materii: 6,022·10<sup>23</sup> atomów, cząsteczek lub jonów.";
            // Because this is not empty, sHTML wraps these items in the related-terms list. A null
            // or empty value leaves the list out.
            encja.sPodobne = "<li class=\"pokrewne\"><a href=\"liczba_avogadra\">Liczba Avogadra</a></li><li class=\"pokrewne\"><a href=\"masa_molowa\">Masa molowa</a></li>";
            encja.sCzcionka = "Tahoma";
            // sHTML adds "px" after the size and "#" before each colour, so these values leave
            // both out.
            encja.sRozmiar = "11";
            encja.sKolorTla = "FFFFFF";
            encja.sKolorCzcionki = "000000";
            encja.sKolorOdsylacza = "0000FF";
            encja.sKolorPodswietlenia = "FF0000";

            strDokument dokument = new strDokument();
            dokument.sID = string.Empty;
            dokument.sNazwa = "Rozpuszczalność soli w wodzie";
            dokument.sTresc = "<p>Chlorek sodu (NaCl): 35,9 g w 100 g wody w temperaturze 20 °C.</p>";
            dokument.sCzcionka = "Tahoma";
            dokument.sRozmiar = "11";
            dokument.sKolorTla = "FFFFFF";
            dokument.sKolorCzcionki = "000000";
            dokument.sKolorOdsylacza = "0000FF";
            dokument.sKolorPodswietlenia = "FF0000";

            Console.WriteLine("strEncja.sHTML:");
            Console.WriteLine(encja.sHTML);
            Console.WriteLine();
            Console.WriteLine("strDokument.sWyswietlDokumentHTML (strona powitalna, puste sID):");
            Console.WriteLine(dokument.sWyswietlDokumentHTML);
            Console.WriteLine();
            // Every other field keeps the value set above.
            dokument.sID = "1";
            Console.WriteLine("strDokument.sWyswietlDokumentHTML (dokument, sID = 1):");
            Console.WriteLine(dokument.sWyswietlDokumentHTML);
        }
    }
}
