using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace fenleRex {
  /// <summary>
  /// Struktura przechowujący informację o atomie.
  /// </summary>
  public struct strAtom {
    /// <summary>
    /// Unikalny kod atomu.
    /// </summary>
    private string sIDzm;
    /// <summary>
    /// Unikalny kod atomu.
    /// </summary>
    public string sID {
      get { return this.sIDzm; }
      set { this.sIDzm = value; }
    }

    /// <summary>
    /// Nazwa atomu.
    /// </summary>
    private string sNazwazm;
    /// <summary>
    /// Nazwa atomu.
    /// </summary>
    public string sNazwa {
      get { return this.sNazwazm; }
      set { this.sNazwazm = value; }
    }

    /// <summary>
    /// Symbol atomu.
    /// </summary>
    private string sSymbolzm;
    /// <summary>
    /// Symbol atomu.
    /// </summary>
    public string sSymbol {
      get { return this.sSymbolzm; }
      set { this.sSymbolzm = value; }
    }

    /// <summary>
    /// Wielkość atomu (odjemna wartośc, w pm, do promienie)
    /// </summary>
    private float fSrednicazm;
    /// <summary>
    /// Wielkość atomu (odjemna wartośc, w pm, do promienie)
    /// </summary>
    public float fSrednica {
      get { return this.fSrednicazm; }
      set { this.fSrednicazm = value; }
    }

    /// <summary>
    /// Kolor atomu
    /// </summary>
    private Color cKolorzm;
    /// <summary>
    /// Kolor atomu
    /// </summary>
    public Color cKolor {
      get { return this.cKolorzm; }
      set { this.cKolorzm = value; }
    }
  }

  /// <summary>
  /// Struktura przechowująca informację o składzie strutury
  /// drugorzędnej i trzeciorzędnej. Struktura określa, jak
  /// zbudowany jest dany atom.
  /// </summary>
  public struct strUklad {
    /// <summary>
    /// Symbol atomu.
    /// </summary>
    private string sIDzm;
    /// <summary>
    /// Symbol atomu.
    /// </summary>
    public string sID {
      get { return this.sIDzm; }
      set { this.sIDzm = value; }
    }

    /// <summary>
    /// Pozycja w przestrzeni (x).
    /// </summary>
    private float fXzm;
    /// <summary>
    /// Pozycja w przestrzeni (x).
    /// </summary>
    public float fX {
      get { return this.fXzm; }
      set { this.fXzm = value; }
    }

    /// <summary>
    /// Pozycja w przestrzeni (y).
    /// </summary>
    private float fYzm;
    /// <summary>
    /// Pozycja w przestrzeni (y).
    /// </summary>
    public float fY {
      get { return this.fYzm; }
      set { this.fYzm = value; }
    }

    /// <summary>
    /// Pozycja w przestrzeni (z).
    /// </summary>
    private float fZzm;
    /// <summary>
    /// Pozycja w przestrzeni (z).
    /// </summary>
    public float fZ {
      get { return this.fZzm; }
      set { this.fZzm = value; }
    }
  }

  /// <summary>
  /// Struktura przechowująca informację o składzie
  /// i budowie danego schematu.
  /// Używana do tworzenia list dostępnych schematów.
  /// </summary>
  public struct strSchemat {
    /// <summary>
    /// Informacja o lokalizacji pliku dla schematu.
    /// Informacja na podstawie której schamat zostanie załadowany.
    /// </summary>
    private string sPlikzm;
    /// <summary>
    /// Informacja o lokalizacji pliku dla schematu.
    /// Informacja na podstawie której schamat zostanie załadowany.
    /// </summary>
    public string sPlik {
      get { return this.sPlikzm; }
      set { this.sPlikzm = value; }
    }

    /// <summary>
    /// Nazwa schematu
    /// </summary>
    private string sNazwazm;
    /// <summary>
    /// Nazwa schematu
    /// </summary>
    public string sNazwa {
      get { return this.sNazwazm; }
      set { this.sNazwazm = value; }
    }

    /// <summary>
    /// Autor schematu
    /// </summary>
    private string sAutorzm;
    /// <summary>
    /// Autor schematu
    /// </summary>
    public string sAutor {
      get { return this.sAutorzm; }
      set { this.sAutorzm = value; }
    }

    /// <summary>
    /// URL powiązana z autorem.
    /// </summary>
    private string sURLzm;
    /// <summary>
    /// URL powiązana z autorem.
    /// </summary>
    public string sURL {
      get { return this.sURLzm; }
      set { this.sURLzm = value; }
    }

    /// <summary>
    /// Email autora.
    /// </summary>
    private string sEmailzm;
    /// <summary>
    /// Email autora.
    /// </summary>
    public string sEmail {
      get { return this.sEmailzm; }
      set { this.sEmailzm = value; }
    }

    /// <summary>
    /// Opis struktury.
    /// </summary>
    private string sOpiszm;
    /// <summary>
    /// Opis struktury.
    /// </summary>
    public string sOpis {
      get { return this.sOpiszm; }
      set { this.sOpiszm = value; }
    }

    /// <summary>
    /// Lista elemwntów atomów (kulek).
    /// </summary>
    private List<strAtom> lAtomzm;
    /// <summary>
    /// Lista elemwntów atomów (kulek).
    /// </summary>
    public List<strAtom> lAtom {
      get { return this.lAtomzm; }
      set { this.lAtomzm = value; }
    }

    /// <summary>
    /// Lista struktur drugorzędnej i trzeciorzędnej.
    /// </summary>
    private List<strUklad> lUkladzm;
    /// <summary>
    /// Lista struktur drugorzędnej i trzeciorzędnej.
    /// </summary>
    public List<strUklad> lUklad {
      get { return this.lUkladzm; }
      set { this.lUkladzm = value; }
    }
  }

  /// <summary>
  /// Klasa ułatwiający rysowanie kształtów.
  /// </summary>
  public static class Rysuj {
    /// <summary>
    /// Rysowanie atomu na podstawie:
    /// -> Środka (Vector3)
    /// -> Promienia (float)
    /// -> Precyzji renderowania (uint)
    /// -> Koloru (Color)
    /// </summary>
    /// <param name="v3Srodek">Pozycja atomu.</param>
    /// <param name="fPromien">Promień atomu.</param>
    /// <param name="uPrezycja">Precyzja atomu.</param>
    /// <param name="cKolor">Kolor atomu.</param>
    public static void Atom(Vector3 v3Srodek, float fPromien, uint uPrezycja, Color cKolor) {
      // A negative radius is mirrored to its absolute value instead of being rejected. Only an
      // exact 0 is refused below.
      if (fPromien < 0)
        fPromien = -fPromien;

      // A radius of 0 would collapse every vertex onto v3Srodek, so it is refused with an
      // exception.
      if (fPromien == 0)
        throw new DivideByZeroException("Sfera nie może przyjmować 0 jako promień.");

      // This check must stay before the division below. It is the only check on uPrezycja, since 0
      // is the only value refused.
      if (uPrezycja == 0)
        throw new DivideByZeroException("Precyzja wymaga wartości 8 lub wyższej.");

      float fInkrementacja;

      fInkrementacja = 1.0f / uPrezycja;

      // One step in radians, 2π / uPrezycja, is used around the axis; from pole to pole the
      // uPrezycja / 2 bands share π. With uPrezycja = 8 both steps are π/4, so there are 4 bands
      // of π/4 each covering π, and 9 columns around.
      float fKat = (float)(2 * Math.PI * fInkrementacja);
      float fKatPion = (float)(Math.PI / (uPrezycja / 2));
      float fLukRozw, fLukPion0, fLukPion1;
      Vector3 v3NormCord, v3Wierzcholek;
      uint uLiczPion = 0;

            // Bands run from the south pole (-π/2) upward, uPrezycja / 2 of them, using integer
            // division, and end exactly at +π/2. With uPrezycja = 1 the loop body never runs and
            // nothing is drawn.
            for (; uLiczPion < uPrezycja / 2; uLiczPion++) {
        fLukPion0 = (uLiczPion * fKatPion) - (float)(Math.PI / 2);
        fLukPion1 = ((uLiczPion + 1) * fKatPion) - (float)(Math.PI / 2);
        // The colour is set before GL.Begin for every band, so the whole band is drawn in cKolor,
        // and the GL current colour stays at cKolor after the call.
        GL.Color3(cKolor);

                GL.Begin(PrimitiveType.TriangleStrip);

                // The loop uses <= so it gives uPrezycja + 1 columns. The last column repeats the
                // angle 2π, whose vertices match column 0, so the strip closes the seam.
                for (uint uLiczPoziom = 0; uLiczPoziom <= uPrezycja; uLiczPoziom++) {
                    fLukRozw = uLiczPoziom * fKat;

                    // The unit-sphere point is used both as the normal and, after scaling by
                    // fPromien and shifting by v3Srodek, as the position. The normal therefore
                    // stays unit length whatever the radius is.
                    v3NormCord.X = (float)(Math.Cos(fLukPion1) * Math.Cos(fLukRozw));
                    v3NormCord.Y = (float)(Math.Sin(fLukPion1));
                    v3NormCord.Z = (float)(Math.Cos(fLukPion1) * Math.Sin(fLukRozw));
                    v3Wierzcholek.X = v3Srodek.X + (fPromien * v3NormCord.X);
                    v3Wierzcholek.Y = v3Srodek.Y + (fPromien * v3NormCord.Y);
                    v3Wierzcholek.Z = v3Srodek.Z + (fPromien * v3NormCord.Z);
                    GL.Normal3(v3NormCord);
                    // The texture u goes from 0 to 1 around the sphere. The texture v is
                    // band·fKatPion/π, which goes from 0 at the south pole to 1 at the north pole.
                    GL.TexCoord2(uLiczPoziom * fInkrementacja, (uLiczPion + 1) * fKatPion / (float)Math.PI);
                    GL.Vertex3(v3Wierzcholek);

                    // The upper edge of the band is emitted before the lower one in every column.
                    // The strip alternates between the two edges, and swapping them would reverse
                    // the winding of every triangle.
                    v3NormCord.X = (float)(Math.Cos(fLukPion0) * Math.Cos(fLukRozw));
                    v3NormCord.Y = (float)(Math.Sin(fLukPion0));
                    v3NormCord.Z = (float)(Math.Cos(fLukPion0) * Math.Sin(fLukRozw));
                    v3Wierzcholek.X = v3Srodek.X + (fPromien * v3NormCord.X);
                    v3Wierzcholek.Y = v3Srodek.Y + (fPromien * v3NormCord.Y);
                    v3Wierzcholek.Z = v3Srodek.Z + (fPromien * v3NormCord.Z);
                    GL.Normal3(v3NormCord);
                    GL.TexCoord2(uLiczPoziom * fInkrementacja, uLiczPion * fKatPion / (float)Math.PI);
                    GL.Vertex3(v3Wierzcholek);
                }

                // Each band is its own strip and is closed here, so GL.Begin and GL.End stay
                // paired once per band.
                GL.End();
            }
        }

    }

}
