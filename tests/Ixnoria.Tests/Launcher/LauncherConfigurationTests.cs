using System;
using System.IO;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Launcher.Common.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>The launcher's encrypted Config.txt, read and written in the working directory.</summary>
	[Collection("WebServers")]
	public class LauncherConfigurationTests : IDisposable
	{
		/// <summary>
		/// Config.txt is read from the working directory, which this swaps for a temporary one per
		/// test.
		/// </summary>
		private readonly TemporaryWorkingDirectory _directory = new TemporaryWorkingDirectory("ixnoria-launcher-");

		public void Dispose()
		{
			_directory.Dispose();
		}

		[Fact]
		public void AddCommonSharesOneConfigurationThatIsSavedEncryptedAndReadBack()
		{
			using var host = Host.CreateDefaultBuilder().AddCommon().Build();
			var configuration = host.Services.GetRequiredService<ILauncherConfiguration>();
			var dbConfiguration = host.Services.GetRequiredService<IDbConfiguration>();
			// One object serves both interfaces, so a change made through either is saved
			// together.
			Assert.Same(configuration, dbConfiguration);

			configuration.Settings.BetaTester = true;
			dbConfiguration.DatabaseConfiguration.Server = "127.0.0.1";
			configuration.SaveConfigurationToFile();

			string saved = File.ReadAllText("Config.txt");
			// The server address must not appear in plain text in the file.
			Assert.DoesNotContain("127.0.0.1", saved);
			// A new instance reads the file in its constructor.
			var reread = new LauncherConfiguration();
			Assert.True(reread.Settings.BetaTester);
			Assert.Equal("127.0.0.1", reread.DatabaseConfiguration.Server);
		}

		[Theory]
		[InlineData(null)]
		[InlineData("")]
		[InlineData("not an encrypted configuration")]
		public void MissingEmptyOrUnreadableFileFallsBackToTheInitialConfiguration(string content)
		{
			// null leaves no file at all; the other cases write an empty file or text that is not
			// encrypted.
			if (content is not null)
				File.WriteAllText("Config.txt", content);

			var configuration = new LauncherConfiguration();

			Assert.False(configuration.Settings.BetaTester);
			// The fallback identifier is an empty string, not null.
			Assert.Equal("", configuration.Settings.InstanceIdentifier);
			Assert.NotNull(configuration.Settings.Directories);
			Assert.NotNull(configuration.DatabaseConfiguration);
		}
	}
}
