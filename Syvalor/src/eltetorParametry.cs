using System.Configuration;

namespace Syvalor
{
	//PARAMETRY PROGRAMU//
	internal static class eltetorParametry
	{
		/// <summary>
		/// Klucz ustawień programu poniżej HKEY_CURRENT_USER.
		/// </summary>
		public static string RegistryKey = @"Software\Syvalor";
		/// <summary>
		/// Adres serwera raportów o błędach, z klucza ReportUrl w Syvalor.exe.config.
		/// </summary>
		public static string ReportUrl = ConfigurationManager.AppSettings["ReportUrl"];
	}
}
