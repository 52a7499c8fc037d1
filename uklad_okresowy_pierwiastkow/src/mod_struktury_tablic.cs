/*
 * Two mutable value types each pair a string with a Color, set through their constructors or
 * public auto-properties.
 */
using System.Windows.Forms;
using System.Drawing;

namespace fenleRex {
  public struct strKolory {
    public string sNazwa {
      get;
      set;
    }
    public Color clKolor {
      get;
      set;
    }

    /// <summary>
    /// Chaining to this() zeroes the auto-property backing fields first, which lets the constructor
    /// assign through the property setters.
    /// </summary>
    public strKolory(string sNazwa, Color clKolor) : this() {
      this.sNazwa = sNazwa;
      this.clKolor = clKolor;
    }
  }
  public struct strKopieWyszukiwania {
    public string sLiczbaAtomowa {
      get;
      set;
    }
    public Color clKolor {
      get;
      set;
    }

    public strKopieWyszukiwania(string sLiczbaAtomowa, Color clKolor) : this() {
      this.sLiczbaAtomowa = sLiczbaAtomowa;
      this.clKolor = clKolor;
    }
  }
}
