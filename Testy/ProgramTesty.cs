using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Syvalor;
using Xunit;

namespace Testy
{
	public class ProgramTesty
	{
		[Fact]
		public void SqlPodstawiaParametryKolejno()
		{
			List<string> lParametry = new List<string> { "nazwa", "pomoc_dane", "kontekst", "pj_glowne" };
			Assert.Equal("Przelicznik jednostek", eltetorSQL.PobierzRekord("SELECT ? FROM ? WHERE ? = '?'", lParametry));
		}

		[Fact]
		public void WyjatekPokazanyBezKonczeniaProcesu()
		{
			List<string> l = Pomocnik.Komunikaty(() => eltetorMetody.PokazWyjatek(new System.Exception("próba")));
			Assert.Equal(new[] { "Wystąpił wyjątek krytyczny - aplikacja zostanie zamknięta: próba" }, l);
		}
	}
}
