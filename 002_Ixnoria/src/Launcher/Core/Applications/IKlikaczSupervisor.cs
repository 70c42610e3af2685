/*
 * Exposes whether Klikacz is working and raises an event when that changes.
 */
using System;

namespace Ixnoria.Launcher.Core.Applications;

public interface IKlikaczSupervisor
{
    public bool IsKlikaczWorking { get; }
    event Action<bool> KlikaczStateChanged;
}
