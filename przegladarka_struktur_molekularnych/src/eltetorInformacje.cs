/*
 * Returns the module's descriptive strings as constants: name, version, author, description,
 * address and group. The name matches the title the viewer tests expect in front of the schema
 * name.
 */
namespace fenleRex
{
	//INFORMACJE O MODULE// (program odczytuje je po nazwach przez eltetorMetody.WywolajMetode)
	public static class eltetorInformacje
	{
		public static string eltetorNazwaModulu() { return "Przeglądarka struktur molekularnych"; }
		public static string eltetorWersjaModulu() { return "1.0"; }
		public static string eltetorAutorModulu() { return "fenleRex"; }
		public static string eltetorOpisModulu() { return "Trójwymiarowy podgląd struktur cząsteczek zapisanych w plikach XML"; }
		public static string eltetorAdresModulu() { return "http://syvalor.example"; }
		/// <summary>
		/// The same group string as the periodic-table module.
		/// </summary>
		public static string eltetorGrupaModulu() { return "Chemia"; }
	}
}
