using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Syvalor;

namespace Testy
{
	/// <summary>
	/// Wspólne narzędzia testów. Pod Mono okno komunikatu jest formularzem w Application.OpenForms, więc test zamyka je
	/// zegarem uruchomionym tuż przed wywołaniem, które kończy się MessageBox.Show lub ShowDialog.
	/// </summary>
	internal static class Pomocnik
	{
		/// <summary>
		/// Wykonuje akcję; każde okno modalne otwarte w jej trakcie dostaje odpowiedź (i się zamyka).
		/// Zwraca "tytuł: treść" komunikatów i okien wyjątku (WyjatekForma zamyka się bez kończenia procesu) oraz tytuły pozostałych okien, w kolejności pojawiania się.
		/// </summary>
		public static List<string> Komunikaty(Action akcja, DialogResult odpowiedz = DialogResult.OK)
		{
			List<string> lKomunikaty = new List<string>();
			List<Form> lOdpowiedziane = new List<Form>();
			Timer zegar = new Timer { Interval = 100 };
			zegar.Tick += delegate
			{
				foreach (Form okno in new ArrayList(Application.OpenForms))
				{
					// Okno plików Mono jest używane ponownie i zachowuje poprzedni DialogResult.
					if (!okno.Modal || lOdpowiedziane.Contains(okno)) continue;
					lOdpowiedziane.Add(okno);
					FieldInfo tresc = okno.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					if (okno is WyjatekForma)
					{
						// Jego FormClosing kończy proces: odpięte, a treść wyjątku trafia do wyniku.
						EventHandlerList lZdarzenia = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno);
						object oKlucz = typeof(Form).GetField("FormClosingEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
						lZdarzenia.RemoveHandler(oKlucz, lZdarzenia[oKlucz]);
						tresc = typeof(WyjatekForma).GetField("RichTextBox", BindingFlags.NonPublic | BindingFlags.Instance);
						lKomunikaty.Add(okno.Text + ": " + ((Control)tresc.GetValue(okno)).Text);
					}
					else lKomunikaty.Add(tresc != null ? okno.Text + ": " + tresc.GetValue(okno) : okno.Text);
					// Okno plików zwraca OK tylko po kliknięciu swojego przycisku.
					if (odpowiedz == DialogResult.OK && okno.AcceptButton != null) okno.AcceptButton.PerformClick();
					else okno.DialogResult = odpowiedz;
				}
			};
			zegar.Start();
			try { akcja(); }
			finally { zegar.Stop(); zegar.Dispose(); }
			return lKomunikaty;
		}

		/// <summary>
		/// Wywołuje prywatną metodę obiektu (np. obsługę zdarzenia formularza).
		/// </summary>
		public static object Wywolaj(object obiekt, string metoda, params object[] argumenty)
		{
			try { return obiekt.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Invoke(obiekt, argumenty); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		/// <summary>
		/// Prywatne pole obiektu (np. kontrolka formularza).
		/// </summary>
		public static T Pole<T>(object obiekt, string pole)
		{
			return (T)obiekt.GetType().GetField(pole, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(obiekt);
		}
	}
}
