using System;
using System.Diagnostics;

namespace Ixnoria.RegistryChanger
{
	class Program
	{
		static void Main(string[] args)
		{
			// With no files, print usage and exit.
			if (args.Length == 0)
			{
				Console.WriteLine("By można było wykonać pliki *.reg należy je przekazać jako argumenty");
				return;
			}
			foreach (string arg in args)
			{
				Console.WriteLine("Wykonywanie " + arg);
				// Quotes are stripped so a path can't end the quoted argument early; WaitForExit
				// keeps imports sequential, in argument order.
				Process.Start("regedit.exe", "/s \"" + arg.Replace("\"", "") + "\"").WaitForExit();
				Console.WriteLine("Wykonano " + arg);
			}
		}
	}
}
