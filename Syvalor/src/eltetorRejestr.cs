/*
 * Stores and reads per-user settings in the registry through static helpers. Four low-level
 * methods (CzytajInt, CzytajString, ZapiszInt, ZapiszString) check for or create a subkey of a
 * given hive, then read or write the value by full path through Registry.GetValue and
 * Registry.SetValue. Every other method builds a path under eltetorParametry.RegistryKey and
 * delegates to them. Per-window data (templates and window bounds) is keyed by eltetorMetody.MD5
 * of the form name plus its title with any bracketed part removed, so the same title handling must
 * be applied on save and on load. Toolbox entries and module settings live in their own subkeys.
 */
namespace Syvalor
{
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Reads and writes per-user settings under HKEY_CURRENT_USER, below the application root key
    /// taken from eltetorParametry.RegistryKey. Compound values are stored as one string with the
    /// fields joined by '|'.
    /// </summary>
    internal class eltetorRejestr
    {
        /// <summary>
        /// CreateSubKey creates the whole path or opens it when it already exists. Any exception is
        /// shown through eltetorMetody.PokazWyjatek instead of reaching the caller.
        /// </summary>
        private static void UtworzKlucz(RegistryKey rTyp, string sNazwaKlucza)
        {
            try
            {
                rTyp.CreateSubKey(sNazwaKlucza);
            }
            catch (Exception eWyjatek)
            {
                eltetorMetody.PokazWyjatek(eWyjatek);
            }
        }

        /// <summary>
        /// Deletes every value in the subkey but leaves the subkey and its own subkeys in place,
        /// and a missing subkey is ignored. The key is opened writable (second argument true)
        /// because DeleteValue needs write access.
        /// </summary>
        private static void WyczyscKlucz(RegistryKey rTyp, string sSciezka)
        {
            RegistryKey key = rTyp.OpenSubKey(sSciezka, true);
            if (key != null)
            {
                foreach (string sNazwa in key.GetValueNames())
                {
                    key.DeleteValue(sNazwa);
                }
                key.Close();
            }
        }

        /// <summary>
        /// Returns the data of every value in the subkey, in GetValueNames order, with the value
        /// names dropped; a missing subkey gives an empty list. The key is closed right after the
        /// names are listed, and each value is then read through CzytajString, which reopens the
        /// key by path.
        /// </summary>
        public static List<string> WczytajWartosciKlucza(RegistryKey rTyp, string sSciezka)
        {
            List<string> list = new List<string>();
            RegistryKey key = rTyp.OpenSubKey(sSciezka);
            if (key != null)
            {
                string[] valueNames = key.GetValueNames();
                key.Close();
                if (valueNames != null)
                {
                    foreach (string sNazwa in valueNames)
                    {
                        list.Add(CzytajString(rTyp, sSciezka, sNazwa, "", false));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Reads a DWORD value and returns iDomyslnaWartosc when the subkey or the value is
        /// missing. With bUtworz set, a missing subkey is created with the default written into it.
        /// Example: default 1, subkey present, value absent, bUtworz true: GetValue yields 1, which
        /// equals the default, so 1 is written and returned.
        /// </summary>
        public static int CzytajInt(RegistryKey rTyp, string sKlucz, string sNazwa, int iDomyslnaWartosc, bool bUtworz)
        {
            RegistryKey key = rTyp.OpenSubKey(sKlucz);
            if (key == null)
            {
                if (bUtworz)
                {
                    key = rTyp.CreateSubKey(sKlucz);
                    // Registry.SetValue takes a full path that starts with the hive name, and
                    // rTyp.ToString() supplies the key's name, for example HKEY_CURRENT_USER.
                    Registry.SetValue(rTyp.ToString() + @"\" + sKlucz, sNazwa, iDomyslnaWartosc, RegistryValueKind.DWord);
                    key.Close();
                }
                return iDomyslnaWartosc;
            }
            key.Close();
            // The key was opened only to test that it exists. The read goes through GetValue by
            // path, which yields iDomyslnaWartosc when the value name is absent.
            int iWartosc = (int) Registry.GetValue(rTyp.ToString() + @"\" + sKlucz, sNazwa, iDomyslnaWartosc);
            // The test compares against the default, so an existing value equal to the default is
            // written again with the same data, and an absent value gets stored.
            if ((iWartosc == iDomyslnaWartosc) && bUtworz)
            {
                Registry.SetValue(rTyp.ToString() + @"\" + sKlucz, sNazwa, iDomyslnaWartosc, RegistryValueKind.DWord);
            }
            return iWartosc;
        }

        /// <summary>
        /// Same flow as CzytajInt for REG_SZ values. Callers such as WczytajWartosciKlucza pass
        /// bUtworz false, so their reads never write.
        /// </summary>
        public static string CzytajString(RegistryKey rTyp, string sKlucz, string sNazwa, string sDomyslnaWartosc, bool bUtworz)
        {
            RegistryKey key = rTyp.OpenSubKey(sKlucz);
            if (key == null)
            {
                if (bUtworz)
                {
                    key = rTyp.CreateSubKey(sKlucz);
                    Registry.SetValue(rTyp.ToString() + @"\" + sKlucz, sNazwa, sDomyslnaWartosc, RegistryValueKind.String);
                    key.Close();
                }
                return sDomyslnaWartosc;
            }
            key.Close();
            string sWartosc = (string) Registry.GetValue(rTyp.ToString() + @"\" + sKlucz, sNazwa, sDomyslnaWartosc);
            // String == compares by value, so a stored string that matches the default is
            // rewritten unchanged.
            if ((sWartosc == sDomyslnaWartosc) && bUtworz)
            {
                Registry.SetValue(rTyp.ToString() + @"\" + sKlucz, sNazwa, sDomyslnaWartosc, RegistryValueKind.String);
            }
            return sWartosc;
        }

        /// <summary>
        /// Writes a DWORD value, creating the subkey first if OpenSubKey finds none. The key handle
        /// serves only that existence check and is closed before the write by path.
        /// </summary>
        public static void ZapiszInt(RegistryKey rTyp, string sKlucz, string sNazwa, int iWartosc)
        {
            RegistryKey key = rTyp.OpenSubKey(sKlucz);
            if (key == null)
            {
                key = rTyp.CreateSubKey(sKlucz);
            }
            key.Close();
            Registry.SetValue(rTyp.ToString() + @"\" + sKlucz, sNazwa, iWartosc, RegistryValueKind.DWord);
        }

        /// <summary>
        /// String counterpart of ZapiszInt: the value is stored as REG_SZ and replaces any existing
        /// value of that name.
        /// </summary>
        public static void ZapiszString(RegistryKey rTyp, string sKlucz, string sNazwa, string sWartosc)
        {
            RegistryKey key = rTyp.OpenSubKey(sKlucz);
            if (key == null)
            {
                key = rTyp.CreateSubKey(sKlucz);
            }
            key.Close();
            Registry.SetValue(rTyp.ToString() + @"\" + sKlucz, sNazwa, sWartosc, RegistryValueKind.String);
        }

        /// <summary>
        /// Looks for a saved scheme whose stored string equals the document's six fields joined
        /// with '|' and returns its value name. It returns an empty string when the
        /// SchematySzablonow key is missing or nothing matches. When several schemes hold identical
        /// data, the first in GetValueNames order wins.
        /// </summary>
        public static string eltetorWyszukajIstniejacySchemat(strPodglad strDokument)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(eltetorParametry.RegistryKey + @"\SchematySzablonow");
            if (key != null)
            {
                string[] valueNames = key.GetValueNames();
                key.Close();
                // The field order here must match the order used in eltetorZapiszSchemat and
                // eltetorWczytajSchemat, or no scheme will ever match.
                string sWartosc = strDokument.sCzcionka + "|" + strDokument.sRozmiar + "|" + strDokument.sKolorTla + "|" + strDokument.sKolorCzcionki + "|" + strDokument.sKolorOdsylacza + "|" + strDokument.sKolorPodswietlenia;
                if (valueNames != null)
                {
                    foreach (string sNazwa in valueNames)
                    {
                        if (CzytajString(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\SchematySzablonow", sNazwa, "", false) == sWartosc)
                        {
                            return sNazwa;
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Lists scheme names only, which are the value names under SchematySzablonow, not their
        /// data. A missing key gives an empty list.
        /// </summary>
        public static List<string> eltetorWczytajSchematy()
        {
            List<string> list = new List<string>();
            RegistryKey key = Registry.CurrentUser.OpenSubKey(eltetorParametry.RegistryKey + @"\SchematySzablonow");
            if (key != null)
            {
                string[] valueNames = key.GetValueNames();
                key.Close();
                if (valueNames != null)
                {
                    foreach (string sNazwa in valueNames)
                    {
                        list.Add(sNazwa);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Saves the preview settings under the given scheme name, replacing any scheme already
        /// stored under that name.
        /// </summary>
        public static void eltetorZapiszSchemat(string sNazwa, strPodglad strDokument)
        {
            ZapiszString(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\SchematySzablonow", sNazwa, strDokument.sCzcionka + "|" + strDokument.sRozmiar + "|" + strDokument.sKolorTla + "|" + strDokument.sKolorCzcionki + "|" + strDokument.sKolorOdsylacza + "|" + strDokument.sKolorPodswietlenia);
        }

        /// <summary>
        /// A missing SchematySzablonow key is ignored, but sNazwa must name an existing value,
        /// because RegistryKey.DeleteValue(name) throws for an absent one.
        /// </summary>
        public static void eltetorUsunSchemat(string sNazwa)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(eltetorParametry.RegistryKey + @"\SchematySzablonow", true);
            if (key != null)
            {
                key.DeleteValue(sNazwa);
                key.Close();
            }
        }

        /// <summary>
        /// Rebuilds a preview from a stored scheme, and an unknown name yields the built-in default
        /// string. The six split fields map in order to font, size, background, text, link and
        /// hover colours, so the stored string must hold at least six fields.
        /// </summary>
        public static strPodglad eltetorWczytajSchemat(string sNazwa)
        {
            strPodglad podglad = new strPodglad();
            string[] saPola = CzytajString(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\SchematySzablonow", sNazwa, "Tahoma|11|FFFFFF|000000|008080|D2691E", false).Split(new char[] { '|' });
            podglad.sCzcionka = saPola[0];
            podglad.sRozmiar = saPola[1];
            podglad.sKolorTla = saPola[2];
            podglad.sKolorCzcionki = saPola[3];
            podglad.sKolorOdsylacza = saPola[4];
            podglad.sKolorPodswietlenia = saPola[5];
            return podglad;
        }

        /// <summary>
        /// Saves the preview settings for one window. The value name comes from the form's Name
        /// plus its title with the first bracketed part removed. Example: title "Editor [a.txt]"
        /// becomes "Editor ", the trailing space is dropped, and the value name is MD5 of Name +
        /// "Editor", shared by any title that differs only inside the brackets.
        /// </summary>
        public static void eltetorZapiszSzablon(Form frmOkno, strPodglad strDokument)
        {
            string sTytul = frmOkno.Text;
            // The test is > 0, not >= 0, so a '[' at the very start of the title is left in place.
            if (sTytul.IndexOf('[') > 0)
            {
                // Removes everything from the first '[' through the first ']', which requires a
                // ']' somewhere after that '['.
                sTytul = frmOkno.Text.Remove(frmOkno.Text.IndexOf('['), (frmOkno.Text.IndexOf(']') - frmOkno.Text.IndexOf('[')) + 1);
                if (sTytul[sTytul.Length - 1] == ' ')
                {
                    sTytul = sTytul.Remove(sTytul.Length - 1, 1);
                }
            }
            ZapiszString(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\SzablonyDokumentow", eltetorMetody.MD5(frmOkno.Name + sTytul), strDokument.sCzcionka + "|" + strDokument.sRozmiar + "|" + strDokument.sKolorTla + "|" + strDokument.sKolorCzcionki + "|" + strDokument.sKolorOdsylacza + "|" + strDokument.sKolorPodswietlenia);
        }

        /// <summary>
        /// Reverse of eltetorZapiszSzablon: it derives the same value name from the form and splits
        /// the stored string into the six preview fields. When the window has no entry it falls
        /// back to the built-in default. The title handling must stay identical to the saving side
        /// or the lookup misses.
        /// </summary>
        public static strPodglad eltetorWczytajSzablon(Form frmOkno)
        {
            string sTytul = frmOkno.Text;
            if (sTytul.IndexOf('[') > 0)
            {
                sTytul = frmOkno.Text.Remove(frmOkno.Text.IndexOf('['), (frmOkno.Text.IndexOf(']') - frmOkno.Text.IndexOf('[')) + 1);
                if (sTytul[sTytul.Length - 1] == ' ')
                {
                    sTytul = sTytul.Remove(sTytul.Length - 1, 1);
                }
            }
            strPodglad podglad = new strPodglad();
            string[] saPola = CzytajString(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\SzablonyDokumentow", eltetorMetody.MD5(frmOkno.Name + sTytul), "Tahoma|11|FFFFFF|000000|008080|D2691E", false).Split(new char[] { '|' });
            podglad.sCzcionka = saPola[0];
            podglad.sRozmiar = saPola[1];
            podglad.sKolorTla = saPola[2];
            podglad.sKolorCzcionki = saPola[3];
            podglad.sKolorOdsylacza = saPola[4];
            podglad.sKolorPodswietlenia = saPola[5];
            return podglad;
        }

        /// <summary>
        /// Returns the raw '|'-joined template string for the window instead of a parsed
        /// strPodglad. When nothing is stored it returns the same default string.
        /// </summary>
        public static string eltetorZaladujSzablon(Form frmOkno)
        {
            string sTytul = frmOkno.Text;
            if (sTytul.IndexOf('[') > 0)
            {
                sTytul = frmOkno.Text.Remove(frmOkno.Text.IndexOf('['), (frmOkno.Text.IndexOf(']') - frmOkno.Text.IndexOf('[')) + 1);
                if (sTytul[sTytul.Length - 1] == ' ')
                {
                    sTytul = sTytul.Remove(sTytul.Length - 1, 1);
                }
            }
            return CzytajString(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\SzablonyDokumentow", eltetorMetody.MD5(frmOkno.Name + sTytul), "Tahoma|11|FFFFFF|000000|008080|D2691E", false);
        }

        /// <summary>
        /// Stores the form's bounds as Left|Top|Width|Height under PolozenieOkien, keyed the same
        /// way as window templates.
        /// </summary>
        public static void eltetorZapiszPolozenieOkna(Form fOkno)
        {
            string sTytul = fOkno.Text;
            if (sTytul.IndexOf('[') > 0)
            {
                sTytul = fOkno.Text.Remove(fOkno.Text.IndexOf('['), (fOkno.Text.IndexOf(']') - fOkno.Text.IndexOf('[')) + 1);
                if (sTytul[sTytul.Length - 1] == ' ')
                {
                    sTytul = sTytul.Remove(sTytul.Length - 1, 1);
                }
            }
            ZapiszString(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\PolozenieOkien", eltetorMetody.MD5(fOkno.Name + sTytul), fOkno.Left.ToString() + "|" + fOkno.Top.ToString() + "|" + fOkno.Width.ToString() + "|" + fOkno.Height.ToString());
        }

        /// <summary>
        /// Restores the bounds only when the root setting PamietajPolozenieOkien reads 1; its
        /// default is 1 and it is not written when missing. Otherwise the form is set to centre on
        /// its parent. With the setting on but no stored entry, the form is left unchanged.
        /// </summary>
        public static void eltetorWczytajPolozenieOkna(Form fOkno)
        {
            if (eltetorCzytajInt("PamietajPolozenieOkien", 1, false) == 1)
            {
                string sTytul = fOkno.Text;
                if (sTytul.IndexOf('[') > 0)
                {
                    sTytul = fOkno.Text.Remove(fOkno.Text.IndexOf('['), (fOkno.Text.IndexOf(']') - fOkno.Text.IndexOf('[')) + 1);
                    if (sTytul[sTytul.Length - 1] == ' ')
                    {
                        sTytul = sTytul.Remove(sTytul.Length - 1, 1);
                    }
                }
                string sPolozenie = CzytajString(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\PolozenieOkien", eltetorMetody.MD5(fOkno.Name + sTytul), "", false);
                if (sPolozenie != "")
                {
                    // StartPosition must be Manual, or WinForms replaces the Left and Top assigned
                    // next with its own placement when the form is shown.
                    fOkno.StartPosition = FormStartPosition.Manual;
                    // Example: "100|50|800|600" places the form at (100, 50) with a size of 800 by
                    // 600.
                    string[] saPola = sPolozenie.Split(new char[] { '|' });
                    fOkno.Left = Convert.ToInt32(saPola[0]);
                    fOkno.Top = Convert.ToInt32(saPola[1]);
                    fOkno.Width = Convert.ToInt32(saPola[2]);
                    fOkno.Height = Convert.ToInt32(saPola[3]);
                }
            }
            else
            {
                fOkno.StartPosition = FormStartPosition.CenterParent;
            }
        }

        /// <summary>
        /// Loads toolbox entries from the Przybornik key. Each value name is the entry's position
        /// as a number, and its data is either "-" for a separator or name|path|parameter. The list
        /// follows GetValueNames order, while the position travels in iPozycja.
        /// </summary>
        public static List<strPrzybornik> eltetorWczytajPrzybornik()
        {
            List<strPrzybornik> list = new List<strPrzybornik>();
            RegistryKey key = Registry.CurrentUser.OpenSubKey(eltetorParametry.RegistryKey + @"\Przybornik");
            if (key != null)
            {
                string[] valueNames = key.GetValueNames();
                key.Close();
                if (valueNames != null)
                {
                    foreach (string sPozycja in valueNames)
                    {
                        strPrzybornik item = new strPrzybornik();
                        // The "-" default means a value that is missing at read time is treated as
                        // a separator.
                        string[] saPola = CzytajString(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\Przybornik", sPozycja, "-", false).Split(new char[] { '|' });
                        // Value names must parse as integers, since Convert.ToInt32 throws
                        // otherwise.
                        item.iPozycja = Convert.ToInt32(sPozycja);
                        if (saPola[0] != "-")
                        {
                            item.sNazwa = saPola[0];
                            item.sPolozenie = saPola[1];
                            item.sParametr = saPola[2];
                        }
                        else
                        {
                            item.sNazwa = "-";
                        }
                        list.Add(item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Writes one toolbox entry with its index as value name, replacing any entry at that
        /// index. Example: index 2, name "A", path "p", parameter "" is stored as value "2" with
        /// data "A|p|", while a separator is stored as just "-".
        /// </summary>
        public static void eltetorZapiszDoPrzybornika(int iIndeks, string sNazwa, string sSciezka, string sParametr)
        {
            if (sNazwa != "-")
            {
                ZapiszString(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\Przybornik", Convert.ToString(iIndeks), sNazwa + "|" + sSciezka + "|" + sParametr);
            }
            else
            {
                ZapiszString(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\Przybornik", Convert.ToString(iIndeks), sNazwa);
            }
        }

        /// <summary>
        /// The key is opened writable once and closed after every value is deleted.
        /// </summary>
        public static void eltetorWyczyscPrzybornik()
        {
            // Only values are removed: the Przybornik key itself stays, so
            // eltetorZapiszDoPrzybornika can refill it.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(eltetorParametry.RegistryKey + @"\Przybornik", true);
            if (key != null)
            {
                foreach (string sNazwa in key.GetValueNames())
                {
                    key.DeleteValue(sNazwa);
                }
                key.Close();
            }
        }

        /// <summary>
        /// Creates a subkey directly below the application root. Failures are reported by
        /// UtworzKlucz, not thrown.
        /// </summary>
        public static void eltetorUtworzKlucz(string sNazwaKlucza)
        {
            UtworzKlucz(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\" + sNazwaKlucza);
        }

        /// <summary>
        /// This and the next three wrappers read and write values stored directly under
        /// eltetorParametry.RegistryKey in HKEY_CURRENT_USER, with no subkey.
        /// </summary>
        public static int eltetorCzytajInt(string sNazwa, int iDomyslnaWartosc, bool bUtworz)
        {
            return CzytajInt(Registry.CurrentUser, eltetorParametry.RegistryKey, sNazwa, iDomyslnaWartosc, bUtworz);
        }

        public static string eltetorCzytajString(string sNazwa, string sDomyslnaWartosc, bool bUtworz)
        {
            return CzytajString(Registry.CurrentUser, eltetorParametry.RegistryKey, sNazwa, sDomyslnaWartosc, bUtworz);
        }

        public static void eltetorZapiszInt(string sNazwa, int iWartosc)
        {
            ZapiszInt(Registry.CurrentUser, eltetorParametry.RegistryKey, sNazwa, iWartosc);
        }

        public static void eltetorZapiszString(string sNazwa, string sWartosc)
        {
            ZapiszString(Registry.CurrentUser, eltetorParametry.RegistryKey, sNazwa, sWartosc);
        }

        /// <summary>
        /// Splits sNazwa at its last backslash: the part before it becomes a subkey under the
        /// module's key and the part after it is the value name. Example: "Okno\Szer" (length 9,
        /// last backslash at 4) gives Substring(5, 4) = "Szer" and subkey "\Okno". A name without a
        /// backslash has LastIndexOf -1, so the whole name becomes the value name and no subkey is
        /// added.
        /// </summary>
        public static void eltetorZapiszIntModulu(string sModul, string sNazwa, int iWartosc)
        {
            string sNazwaWartosci = sNazwa.Substring(sNazwa.LastIndexOf(@"\") + 1, (sNazwa.Length - sNazwa.LastIndexOf(@"\")) - 1);
            string sPodklucz = "";
            if (sNazwa.LastIndexOf(@"\") >= 0)
            {
                sPodklucz = @"\" + sNazwa.Substring(0, sNazwa.LastIndexOf(@"\"));
            }
            // The doubled backslashes are kept in the path as written. The helpers in
            // eltetorWyczyscKluczModulu and eltetorWczytajWartosciKluczaModulu use single ones.
            ZapiszInt(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\\Moduly\\" + sModul + sPodklucz, sNazwaWartosci, iWartosc);
        }

        /// <summary>
        /// Uses the same name splitting as eltetorZapiszIntModulu and writes a REG_SZ value.
        /// </summary>
        public static void eltetorZapiszStringModulu(string sModul, string sNazwa, string sWartosc)
        {
            string sNazwaWartosci = sNazwa.Substring(sNazwa.LastIndexOf(@"\") + 1, (sNazwa.Length - sNazwa.LastIndexOf(@"\")) - 1);
            string sPodklucz = "";
            if (sNazwa.LastIndexOf(@"\") >= 0)
            {
                sPodklucz = @"\" + sNazwa.Substring(0, sNazwa.LastIndexOf(@"\"));
            }
            ZapiszString(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\\Moduly\\" + sModul + sPodklucz, sNazwaWartosci, sWartosc);
        }

        /// <summary>
        /// Uses the same split as the writers, so a value written with a given sModul and sNazwa is
        /// read back from the identical path. bUtworz passes through to CzytajInt.
        /// </summary>
        public static int eltetorCzytajIntModulu(string sModul, string sNazwa, int iDomyslnaWartosc, bool bUtworz)
        {
            string sNazwaWartosci = sNazwa.Substring(sNazwa.LastIndexOf(@"\") + 1, (sNazwa.Length - sNazwa.LastIndexOf(@"\")) - 1);
            string sPodklucz = "";
            if (sNazwa.LastIndexOf(@"\") >= 0)
            {
                sPodklucz = @"\" + sNazwa.Substring(0, sNazwa.LastIndexOf(@"\"));
            }
            return CzytajInt(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\\Moduly\\" + sModul + sPodklucz, sNazwaWartosci, iDomyslnaWartosc, bUtworz);
        }

        /// <summary>
        /// String reader for module values, building its path the same way as
        /// eltetorCzytajIntModulu.
        /// </summary>
        public static string eltetorCzytajStringModulu(string sModul, string sNazwa, string sDomyslnaWartosc, bool bUtworz)
        {
            string sNazwaWartosci = sNazwa.Substring(sNazwa.LastIndexOf(@"\") + 1, (sNazwa.Length - sNazwa.LastIndexOf(@"\")) - 1);
            string sPodklucz = "";
            if (sNazwa.LastIndexOf(@"\") >= 0)
            {
                sPodklucz = @"\" + sNazwa.Substring(0, sNazwa.LastIndexOf(@"\"));
            }
            return CzytajString(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\\Moduly\\" + sModul + sPodklucz, sNazwaWartosci, sDomyslnaWartosc, bUtworz);
        }

        /// <summary>
        /// Clears all values at sSciezka below the module's key. Unlike the value readers and
        /// writers, sSciezka is taken whole as a subkey path, with no name splitting.
        /// </summary>
        public static void eltetorWyczyscKluczModulu(string sModul, string sSciezka)
        {
            WyczyscKlucz(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\Moduly\" + sModul + @"\" + sSciezka);
        }

        /// <summary>
        /// Returns the data of every value under the module subkey in GetValueNames order, with the
        /// names dropped. A missing subkey yields an empty list.
        /// </summary>
        public static List<string> eltetorWczytajWartosciKluczaModulu(string sModul, string sSciezka)
        {
            return WczytajWartosciKlucza(Registry.CurrentUser, eltetorParametry.RegistryKey + @"\Moduly\" + sModul + @"\" + sSciezka);
        }
    }
}
