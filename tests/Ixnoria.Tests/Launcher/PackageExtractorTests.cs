using System.IO;
using System.Linq;
using System.IO.Compression;
using Ixnoria.Launcher.Client;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// An update package is unpacked: third-party libraries go to the library folder, the rest, folders included, to
	/// the application's folder.
	/// </summary>
	public class PackageExtractorTests
	{
		[Fact]
		public void Third_party_libraries_are_parted_from_the_application_files()
		{
			var directory = Directory.CreateTempSubdirectory("ixnoria-package-").FullName;
			try
			{
				var package = Path.Combine(directory, "package.zip");
				using (var zip = ZipFile.Open(package, ZipArchiveMode.Create))
				{
					// Real assemblies, not empty files: xunit.assert.dll is a third-party library
					// and Ixnoria.dll belongs to the application.
					zip.CreateEntryFromFile(typeof(Xunit.Assert).Assembly.Location, "xunit.assert.dll");
					zip.CreateEntryFromFile(typeof(PackageExtractor).Assembly.Location, "Ixnoria.dll");
					// A non-assembly file in a subfolder goes to the application folder and keeps
					// its path.
					using (var writer = new StreamWriter(zip.CreateEntry("pl/Pomoc.txt").Open()))
						writer.Write("pomoc");
				}
				string application = Path.Combine(directory, "app"), libraries = Path.Combine(directory, "lib");

				// Neither target folder exists beforehand, so Extract must create both.
				Assert.True(PackageExtractor.Extract(package, application, libraries));

				// Directory.GetFiles lists only the top level, so the pl folder is checked
				// separately.
				Assert.Equal(new[] { "xunit.assert.dll" }, Directory.GetFiles(libraries).Select(Path.GetFileName));
				Assert.Equal(new[] { "Ixnoria.dll" }, Directory.GetFiles(application).Select(Path.GetFileName));
				Assert.Equal("pomoc", File.ReadAllText(Path.Combine(application, "pl", "Pomoc.txt")));
			}
			finally
			{
				Directory.Delete(directory, true);
			}
		}
	}
}
