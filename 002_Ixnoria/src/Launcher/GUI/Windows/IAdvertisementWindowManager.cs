/*
 * Declares showing a release notes window for an optional app name and version, with errors
 * reported through OnError.
 */
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.GUI.Windows
{
	public interface IAdvertisementWindowManager
	{
		event Action<string> OnError;

		Task ShowReleaseNotesWindowAsync(string? appName = null, Version? version = null);
	}
}
