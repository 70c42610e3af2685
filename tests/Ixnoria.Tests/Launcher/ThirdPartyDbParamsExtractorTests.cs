using System;
using System.IO;
using System.Threading.Tasks;
using ConfigurationImporter;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>The Launcher's importer finds a bailiff program's database settings on disk.</summary>
	public class ThirdPartyDbParamsExtractorTests : IDisposable
	{
		private readonly DirectoryInfo _root = Directory.CreateTempSubdirectory("ixnoria-import-");

		public void Dispose() => _root.Delete(true);

		[Fact]
		public async Task Ksql_settings_fill_the_given_container_and_a_program_without_settings_is_no_success()
		{
			// The executable sits one level below the path handed to the extractor, so the search
			// must reach subdirectories.
			var ksql = _root.CreateSubdirectory("ksql/Program").FullName;
			File.WriteAllText(Path.Combine(ksql, "KomornikSQL.exe"), "");
			File.WriteAllText(Path.Combine(ksql, "KomornikSQL.exe.config"),
				"<configuration><connectionStrings><add name=\"Main\" connectionString=\"Server=127.0.0.1;Database Port=5433;Database=ksql_glowna;User Id=komornik;Password=tajne\" /></connectionStrings></configuration>");
			var kk = _root.CreateSubdirectory("kk").FullName;
			File.WriteAllText(Path.Combine(kk, "KK.exe"), "");
			var container = new ConnectionStringData();
			var extractor = new ThirdPartyDbParamsExtractor();

			var found = await extractor.TryExtractDbParams(container, 10, Path.Combine(_root.FullName, "ksql"));
			// KK.exe has no config beside it, so the program is still named but no settings are
			// found.
			var withoutSettings = await extractor.TryExtractDbParams(10, kk);

			Assert.True(found.IsSuccessful);
			Assert.Equal(EMelnotor.KomornikSQL, found.ThirdPartyAppType);
			// The given container is filled in place and returned as the same instance.
			Assert.Same(container, found.DbParams);
			Assert.Equal(("127.0.0.1", "5433", "ksql_glowna", "komornik", "tajne"), (container.Server, container.Port, container.Database, container.Login, container.Password));
			Assert.False(withoutSettings.IsSuccessful);
			Assert.Equal(EMelnotor.KancelariaKomornika, withoutSettings.ThirdPartyAppType);
			Assert.Null(withoutSettings.DbParams);
		}
	}
}
