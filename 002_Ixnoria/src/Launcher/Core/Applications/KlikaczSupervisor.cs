/*
 * Tracks whether any handled, visible application flagged IsKlikacz is in the Working process
 * state. The value is recomputed at construction and on every ProcessStateChanged, and
 * KlikaczStateChanged is raised only when it flips.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Installation.Process;
using Ixnoria.Launcher.Models;
using System;
using System.Linq;

namespace Ixnoria.Launcher.Core.Applications
{
    internal class KlikaczSupervisor : ILoggable, Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization.ISimpleInitializable, IKlikaczSupervisor
    {
        IApplicationHandler _applicationHandler;
        IProcessManager _processManager;
        bool _isKlikaczWorking;

        public KlikaczSupervisor(IApplicationHandler applicationHandler, IProcessManager processManager)
        {
            _applicationHandler=applicationHandler;
            _processManager=processManager;
            // The event arguments are ignored; every change triggers a full rescan.
            _processManager.ProcessStateChanged += (a, s) => Refresh();

            // Sets the starting value. Nothing can have subscribed before the constructor returns.
            Refresh();
        }

        void Refresh()
        {
            var applications = _applicationHandler.GetHandledAndVisibleApplications();
            IsKlikaczWorking = applications.Any(x => x.IsKlikacz && x.ProcessState == ProcessStateEnum.Working);
        }
        
        public event Action<bool>? KlikaczStateChanged;

        void InvokeKlikaczStateChangedSafely(bool value)
        {
            try
            {
                // A failing handler is logged rather than thrown back into Refresh and the process
                // manager's event.
                KlikaczStateChanged?.Invoke(value);
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        public bool IsKlikaczWorking {
            get => _isKlikaczWorking;
            private set
            {
                // Repeated refreshes with the same result neither log nor notify.
                if (_isKlikaczWorking != value)
                {
                    this.Log($"{value}");
                    _isKlikaczWorking = value;
                    InvokeKlikaczStateChangedSafely(value);
                }
            }
        }
    }

}
