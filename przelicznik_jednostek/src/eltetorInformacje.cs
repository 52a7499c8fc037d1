/*
 * Returns the converter module's descriptive strings as constants. The name matches the text the
 * tests expect in its help window title and settings key.
 */
namespace fenleRex
{
	//INFORMACJE O MODULE// (program odczytuje je po nazwach przez eltetorMetody.WywolajMetode)
	public static class eltetorInformacje
	{
		public static string eltetorNazwaModulu() { return "Przelicznik jednostek"; }
		public static string eltetorWersjaModulu() { return "1.0"; }
		public static string eltetorAutorModulu() { return "fenleRex"; }
		public static string eltetorOpisModulu() { return "Przeliczanie wartości między jednostkami miar i skalami temperatury"; }
		public static string eltetorAdresModulu() { return "http://syvalor.example"; }
		/// <summary>
		/// This group differs from the two chemistry modules.
		/// </summary>
		public static string eltetorGrupaModulu() { return "Narzędzia"; }
	}
}
