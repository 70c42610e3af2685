using System;
using System.IO;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.SystemDetector.EntryPoint;
using Xunit;

namespace Ixnoria.Tests.Common
{
	public class SystemDetectorTests : IDisposable
	{
		private readonly string _root = Path.Combine(Path.GetTempPath(), "ixnoria-detect-" + Guid.NewGuid().ToString("N"));

		/// <summary>
		/// Removes every installation the test laid out under _root.
		/// </summary>
		public void Dispose() => Directory.Delete(_root, true);

		/// <summary>
		/// Lays out &lt;folder&gt;/Program with Pomoc.exe, the program's exe and its settings file.
		/// It returns the folder above Program, which is what DetectSystem is given.
		/// </summary>
		private string Install(string folder, string exe, string settingsFile, string settings)
		{
			var dir = Path.Combine(_root, folder, "Program");
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(dir, "Pomoc.exe"), "");
			File.WriteAllText(Path.Combine(dir, exe), "");
			File.WriteAllText(Path.Combine(dir, settingsFile), settings);
			return Path.Combine(_root, folder);
		}

		[Fact]
		public void DetectSystemFindsTheInstallationAndItsDatabaseSettings()
		{
			// The port comes from the config's "Database Port" key.
			var ksql = Install("ksql", "KomornikSQL.exe", "KomornikSQL.exe.config",
				"<configuration><connectionStrings><add name=\"Main\" connectionString=\"Server=127.0.0.1;Database Port=5433;Database=ksql_glowna;User Id=komornik;Password=tajne\" /></connectionStrings></configuration>");
			// The settings come from the OLE DB init string after the header lines of the .udl
			// file.
			var kk = Install("kk", "KK.exe", "baza.udl",
				"[oledb]\r\n; Everything after this line is an OLE DB initstring\r\nProvider=SQLOLEDB.1;Password=haslo;User ID=sa;Initial Catalog=KK_Glowna;Data Source=127.0.0.1\r\n");

			var found = SystemDetectionVault.Enter().DetectSystem(10, ksql);
			Assert.True(found.IsFullSuccess);
			Assert.Equal(EMelnotor.KomornikSQL, found.CurrAppData.Type);
			Assert.Equal(("127.0.0.1", "5433", "ksql_glowna", "komornik", "tajne"), (found.DBData.Server, found.DBData.Port, found.DBData.Database, found.DBData.Login, found.DBData.Password));

			found = SystemDetectionVault.Enter().DetectSystem(10, kk);
			Assert.Equal(EMelnotor.KancelariaKomornika, found.CurrAppData.Type);
			Assert.Equal(("KK_Glowna", "sa", "haslo", false), (found.DBData.Database, found.DBData.Login, found.DBData.Password, found.DBData.IsPostgres));

			// A folder with no installation gives no application data.
			Assert.Null(SystemDetectionVault.Enter().DetectSystem(10, Directory.CreateDirectory(Path.Combine(_root, "pusty")).FullName).CurrAppData);
		}
	}
}
