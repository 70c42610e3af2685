/*
 * Declares finding a program by view model, by name alone, or by name, executable file name and
 * default home directory.
 */
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.Launcher.Models;

namespace Ixnoria.Launcher.Installation.Program
{
	public interface IProgramFinder
	{
		ProgramExistanceResult FindProgram(ApplicationViewModel program);
		ProgramExistanceResult FindProgram(string name, string exeFileName, string defaultHomeDirectory);

		ProgramExistanceResult FindProgram(string name);
	}
}
