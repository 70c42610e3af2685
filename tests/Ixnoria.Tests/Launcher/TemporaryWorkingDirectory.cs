using System;
using System.IO;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// A new temporary folder made the working directory (where the launcher keeps Config.txt and its files), until disposed.
	/// </summary>
	internal sealed class TemporaryWorkingDirectory : IDisposable
	{
		private readonly string _previousDirectory = Directory.GetCurrentDirectory();

		public TemporaryWorkingDirectory(string prefix)
		{
			Path = Directory.CreateTempSubdirectory(prefix).FullName;
			Directory.SetCurrentDirectory(Path);
		}

		public string Path { get; }

		public void Dispose()
		{
			Directory.SetCurrentDirectory(_previousDirectory);
			Directory.Delete(Path, true);
		}
	}
}
