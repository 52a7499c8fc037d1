/*
 * Returns the periodic-table module's descriptive strings as constants. The name is the exact
 * window title the host-launch test searches OpenForms for.
 */
namespace fenleRex
{
	//INFORMACJE O MODULE// (program odczytuje je po nazwach przez eltetorMetody.WywolajMetode)
	public static class eltetorInformacje
	{
		public static string eltetorNazwaModulu() { return "Układ okresowy pierwiastków"; }
		public static string eltetorWersjaModulu() { return "1.0"; }
		public static string eltetorAutorModulu() { return "fenleRex"; }
		public static string eltetorOpisModulu() { return "Układ okresowy z wyszukiwarką i fiszkami pierwiastków"; }
		public static string eltetorAdresModulu() { return "http://syvalor.example"; }
		/// <summary>
		/// The same group string as the molecular-structure viewer.
		/// </summary>
		public static string eltetorGrupaModulu() { return "Chemia"; }
	}
}
