namespace Ixnoria.Localization
{
	/// <summary>
	/// The Launcher's start-up messages, named after their text.
	/// </summary>
	public static class Lang
	{
		/// <summary>
		/// Each name stands for its text, and a trailing triple underscore marks text that ends in
		/// an ellipsis. Keep both sides in step when one of them changes.
		/// </summary>
		public static string CheckingProtocol___ => "Sprawdzanie protokołu...";
		public static string CheckingForUpdate => "Sprawdzanie aktualizacji";
		public static string CheckingIxnoriaDatabase => "Sprawdzanie bazy danych Ixnoria";
		public static string VerifingLicense___ => "Weryfikacja licencji...";
		public static string LoadingApplication => "Wczytywanie aplikacji";
		/// <summary>
		/// Shown when the Launcher closes after its first run, so the user has to start it again.
		/// </summary>
		public static string FirstAppRun__LauncherWillShutDown__PleaseRunApplicationAgain_ => "Pierwsze uruchomienie: Launcher zostanie zamknięty, uruchom go ponownie.";
		public static string CheckingThirdPartyDatabase___ => "Sprawdzanie bazy danych programu zewnętrznego...";
		public static string ReadingDatabaseData___ => "Odczyt danych z bazy...";
		public static string InitializingClientConfiguration___ => "Inicjalizacja konfiguracji...";
		public static string VerifingClientConfiguration___ => "Weryfikacja konfiguracji...";
		public static string AuthenticatedCheck => "Sprawdzanie zalogowania";
		public static string ClientMailCheck___ => "Sprawdzanie konta pocztowego...";
		public static string LoadingCustomInitialization => "Wczytywanie ustawień własnych";
		public static string WelcomeCheck___ => "Sprawdzanie pierwszego uruchomienia...";
		public static string DbSchemaGuardRun => "Sprawdzanie schematu bazy danych";
	}
}
