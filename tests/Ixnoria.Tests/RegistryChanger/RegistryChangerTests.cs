using System;
using System.IO;
using System.Diagnostics;
using System.Text;
using Xunit;

namespace Ixnoria.Tests.RegistryChanger
{
	public class RegistryChangerTests
	{
		/// <summary>
		/// Runs the program in its own process (other tests' loggers write to this process's console), in the test's own folder
		/// (launcher tests make a temporary folder the working directory and delete it).
		/// </summary>
		private static string RunMain(string log, params string[] args)
		{
			var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, WorkingDirectory = AppContext.BaseDirectory };
			start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "IxnoriaRegistryChanger.dll"));
			foreach (var arg in args)
				start.ArgumentList.Add(arg);
			// The stub folder comes first on PATH, so the program's regedit call reaches the stub,
			// which logs to REGEDIT_LOG.
			start.Environment["PATH"] = Path.Combine(Repo.Root, "stubs", "regedit") + Path.PathSeparator + start.Environment["PATH"];
			start.Environment["REGEDIT_LOG"] = log;
			using var process = Process.Start(start);
			// Output is read to the end before WaitForExit; waiting first could block the child on
			// a full pipe.
			var output = process.StandardOutput.ReadToEnd();
			process.WaitForExit();
			return output;
		}

		[Fact]
		public void ImportsEachFileWithRegeditInTheOrderGiven()
		{
			var dir = Directory.CreateTempSubdirectory("regchanger").FullName;
			var first = Path.Combine(dir, "first.reg");
			var second = Path.Combine(dir, "second.reg");
			// The first file is UTF-16 and the second UTF-8, so both encodings reach regedit.
			File.WriteAllText(first, "Windows Registry Editor Version 5.00\r\n\r\n[HKEY_CURRENT_USER\\Software\\Ixnoria]\r\n\"A\"=\"1\"\r\n", Encoding.Unicode);
			File.WriteAllText(second, "Windows Registry Editor Version 5.00\r\n\r\n[HKEY_LOCAL_MACHINE\\SOFTWARE\\Ixnoria\\Launcher]\r\n");
			var log = Path.Combine(dir, "regedit.log");
			var output = RunMain(log, first, second);

			Assert.Equal(new[] { "Wykonywanie " + first, "Wykonano " + first, "Wykonywanie " + second, "Wykonano " + second },
				output.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
			// One "import" line and the file's section header per file, in argument order.
			Assert.Equal(new[] { "import " + first, "[HKEY_CURRENT_USER\\Software\\Ixnoria]", "import " + second, "[HKEY_LOCAL_MACHINE\\SOFTWARE\\Ixnoria\\Launcher]" },
				File.ReadAllLines(log));
		}

		[Fact]
		public void PrintsUsageWithoutArguments()
		{
			// Without arguments only the usage line is printed and regedit is never run, so no log
			// is needed.
			Assert.Equal("By można było wykonać pliki *.reg należy je przekazać jako argumenty" + Environment.NewLine, RunMain(null));
		}
	}
}
