/*
 * Tracks one licensed application's state by probing two named mutexes built from its name: a held
 * "working" mutex means Working, a held "running" mutex means Running, and neither means Offline.
 * Each refresh compares the probed state with the stored one, and only a transition is logged,
 * stored and raised through ProcessStateChanged. GetState always probes again before returning, so
 * every call can fire the event.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Client;
using Ixnoria.Launcher.Models;
using Ixnoria.Utils.MutexMethods;
using System;

namespace Ixnoria.Launcher.Installation.Process
{
    /// <summary>
    /// Represents application i.e. telemetria
    /// </summary>
    internal class ApplicationProcess : ILoggable
    {
        private ApplicationData _application;
        private ProcessStateEnum _state;
        internal event Action<ApplicationData, ProcessStateEnum> ProcessStateChanged;

        public ApplicationProcess(ApplicationData application)
        {
            _application = application;
            // Starting at Offline means the first refresh that finds the application alive reports
            // a transition.
            _state = ProcessStateEnum.Offline;
        }

        public void RefreshState()
        {
            var oldState = _state;
            ProcessStateEnum newState = ProcessStateEnum.Offline;

            if (IsApplicationRunning())
                newState = ProcessStateEnum.Running;

            // Checked after the running probe so Working overrides Running when both mutexes are
            // held.
            if (IsApplicationWorking())
                newState = ProcessStateEnum.Working;

            // Repeated refreshes with the same result stay silent; subscribers see only
            // transitions.
            if (oldState != newState)
            {
                this.Log($"App {_application.Name}, status change {oldState}=>{newState}");
                _state = newState;
                ProcessStateChanged?.Invoke(_application, newState);
            }
        }

        private bool IsApplicationRunning()
        {
            var mutexName = MutexNameCreator.CreateRunningMutexName(_application.Name);
            using (var mutexManager = new MutexManager())
            {
                // A mutex that is not free counts as held by the application. The manager is
                // disposed after each probe, so nothing stays open between refreshes.
                bool isAlredyRunning = !mutexManager.IsMutexFree(mutexName);
                return isAlredyRunning;
            }
        }

        private bool IsApplicationWorking()
        {
            var mutexName = MutexNameCreator.CreateWorkingMutexName(_application.Name);
            using (var mutexManager = new MutexManager())
            {
                bool isAlredyRunning = !mutexManager.IsMutexFree(mutexName);
                return isAlredyRunning;
            }
        }

        public ProcessStateEnum GetState()
        {
            // Re-probes both mutexes on every call and may raise ProcessStateChanged before
            // returning.
            RefreshState();
            return _state;
        }
    }
}
