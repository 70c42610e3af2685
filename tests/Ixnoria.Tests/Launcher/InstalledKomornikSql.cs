using System;
using System.IO;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// The launcher searches the disks for a bailiff program (SharedSettingsNotifier as soon as it is made, and the shared
	/// settings' import), walking every folder of / here for two minutes when there is none: a KomornikSQL without settings
	/// in the temporary folder, which the search reaches early, ends each search of the tests that share the stand-ins.
	/// </summary>
	public sealed class InstalledKomornikSql : IDisposable
	{
		private readonly string _program = Path.Combine(Path.GetTempPath(), "KSQL.exe");

		public InstalledKomornikSql() => File.WriteAllText(_program, "");

		public void Dispose() => File.Delete(_program);
	}
}
