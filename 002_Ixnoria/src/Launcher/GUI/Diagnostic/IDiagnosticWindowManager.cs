/*
 * Declares showing a diagnostic window for an optional app name and version; OnError carries a
 * string.
 */
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.GUI.Diagnostic
{
	public interface IDiagnosticWindowManager
	{
		event Action<string> OnError;

		Task ShowDiagnosticWindowAsync(string? appName = null, Version? version = null);
	}
}
