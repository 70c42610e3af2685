using System;
using System.IO;
using System.Reflection;
using System.Text;
using Xunit;

namespace Ixnoria.Tests.RegistryChanger
{
	[Collection("Console")]
	public class RegistryChangerTests
	{
		private static string RunMain(params string[] args)
		{
			var output = new StringWriter();
			var previous = Console.Out;
			Console.SetOut(output);
			try
			{
				Assembly.Load("IxnoriaRegistryChanger").EntryPoint.Invoke(null, new object[] { args });
			}
			finally
			{
				Console.SetOut(previous);
			}
			return output.ToString();
		}

		[Fact]
		public void ImportsEachFileWithRegeditInTheOrderGiven()
		{
			var dir = Directory.CreateTempSubdirectory("regchanger").FullName;
			var first = Path.Combine(dir, "first.reg");
			var second = Path.Combine(dir, "second.reg");
			File.WriteAllText(first, "Windows Registry Editor Version 5.00\r\n\r\n[HKEY_CURRENT_USER\\Software\\Ixnoria]\r\n\"A\"=\"1\"\r\n", Encoding.Unicode);
			File.WriteAllText(second, "Windows Registry Editor Version 5.00\r\n\r\n[HKEY_LOCAL_MACHINE\\SOFTWARE\\Ixnoria\\Launcher]\r\n");
			var log = Path.Combine(dir, "regedit.log");
			var path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", Path.Combine(Repo.Root, "stubs", "regedit") + Path.PathSeparator + path);
			Environment.SetEnvironmentVariable("REGEDIT_LOG", log);
			string output;
			try
			{
				output = RunMain(first, second);
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
				Environment.SetEnvironmentVariable("REGEDIT_LOG", null);
			}

			Assert.Equal(new[] { "Wykonywanie " + first, "Wykonano " + first, "Wykonywanie " + second, "Wykonano " + second },
				output.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
			Assert.Equal(new[] { "import " + first, "[HKEY_CURRENT_USER\\Software\\Ixnoria]", "import " + second, "[HKEY_LOCAL_MACHINE\\SOFTWARE\\Ixnoria\\Launcher]" },
				File.ReadAllLines(log));
		}

		[Fact]
		public void PrintsUsageWithoutArguments()
		{
			Assert.Equal("By można było wykonać pliki *.reg należy je przekazać jako argumenty" + Environment.NewLine, RunMain());
		}
	}
}
