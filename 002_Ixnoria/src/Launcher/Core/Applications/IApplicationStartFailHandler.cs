/*
 * Raises ApplicationTimedOut for an application that fails to start in time, through an async
 * timeout check.
 */
using Ixnoria.Launcher.Models;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Applications;

public interface IApplicationStartFailHandler
{
    event Action<ApplicationData> ApplicationTimedOut;
    Task TimeoutIfFailedToStart(ApplicationData applicationData);
}
