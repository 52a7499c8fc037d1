/*
 * Starts the application. A named mutex allows a single instance, and a database file must exist
 * beside the executable. The splash form then runs to gather modules, and the main form is run
 * with that list.
 */
using System;
using System.IO;
using System.Threading;
using System.Security.Principal;
using System.Windows.Forms;

namespace Syvalor
{
	//----> OBSŁUGA <----//
	internal static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			bool bMutexJednaInstancja;
			// The out flag is true only when this call created the mutex under the product name,
			// so a second launch gets false.
			Mutex mMutex = new Mutex(true, Application.ProductName, out bMutexJednaInstancja);

			if (bMutexJednaInstancja)
			{
				// The file sits beside the executable, whatever the working directory; for
				// Syvalor.exe that is Syvalor.db3.
				if (File.Exists(Path.ChangeExtension(Application.ExecutablePath, ".db3")) == true)
				{
					// Mono does not implement WindowsIdentity.User; the value then stays empty.
					string sUzytkownik = String.Empty;
					try { sUzytkownik = WindowsIdentity.GetCurrent().User.AccountDomainSid.ToString(); } catch (NotImplementedException) { }
					string sZapisanyUzytkownik = eltetorRejestr.eltetorCzytajString("Uzytkownik", String.Empty, false);
					string sAktywacja = eltetorRejestr.eltetorCzytajString("Aktywacja", String.Empty, false);

					PowitalnaForma FormaPowitalna;
					// This first Run blocks until the splash closes itself, after which its module
					// list is read.
					Application.Run(FormaPowitalna = new PowitalnaForma(true));

					GlownaForma frmGlownaForma = new GlownaForma(FormaPowitalna.lListaModulow);
					frmGlownaForma.Show();
					Application.Run(frmGlownaForma);
				}
				else { MessageBox.Show("Brak pliku bazy danych. Uruchomienie programu nie jest możliwe", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error); }
			}
			else { MessageBox.Show("Program jest już uruchomiony w pamięci komputera, uruchomienie kolejnej instancji nie jest możliwe", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information); }

			// Keeps the mutex referenced until Main ends, so it is not collected and released
			// while the program runs.
			GC.KeepAlive(mMutex);
		}
	}
}
