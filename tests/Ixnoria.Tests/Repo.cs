/*
 * Finds the checkout's root once, on first use, by walking up from the test binaries' folder to
 * the one holding Ixnoria.sln.
 */
using System;
using System.IO;

namespace Ixnoria.Tests
{
	/// <summary>Paths inside the checkout, found from the test's output folder.</summary>
	internal static class Repo
	{
		public static string Root { get; } = FindRoot();

		private static string FindRoot()
		{
			var dir = new DirectoryInfo(AppContext.BaseDirectory);
			while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Ixnoria.sln")))
				dir = dir.Parent;
			// If no folder up to the drive root has the solution, this throws.
			return dir?.FullName ?? throw new InvalidOperationException("Ixnoria.sln not found above " + AppContext.BaseDirectory);
		}
	}
}
