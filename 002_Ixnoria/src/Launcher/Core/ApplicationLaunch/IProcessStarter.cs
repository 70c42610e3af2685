/*
 * Starts OS processes for applications.
 */
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Utils.MutexMethods;
using Ixnoria.Utils;
using Optional;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.Launcher.Models;
using Ixnoria.Launcher.Client;
using AutoMapper;

namespace Ixnoria.Launcher.Core.ApplicationLaunch;

public interface IProcessStarter
{
    /// <summary>
    /// Handlers receive the Process object and its ApplicationData.
    /// </summary>
    event Action<System.Diagnostics.Process, ApplicationData> ProcessStarting;

    bool StartProcess(ApplicationData program);
    /// <summary>
    /// This overload takes an explicit path and arguments. The application is optional and defaults
    /// to null, so handlers of ProcessStarting may get a null ApplicationData.
    /// </summary>
    bool StartProcess(string fullPath, string arguments, ApplicationData application = null);
}
