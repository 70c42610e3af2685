/*
 * A periodic feature controlled by Start and Stop. It reports through three Task-returning events:
 * started, finished with the per-document results, and error with the exception.
 */
using Ixnoria.Zusilla.Models.Features.DocManagement;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Features._Periodic
{
    public interface IDocManagementPeriodicFeature
    {
        event Func<Exception, Task> ProcessingError;
        event Func<IEnumerable<IDocManagementFeatureResult>, Task> ProcessingFinished;
        event Func<Task> ProcessingStarted;
        void Start();
        void Stop();
    }
}
