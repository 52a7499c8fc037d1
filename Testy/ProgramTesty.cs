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
	}
}
