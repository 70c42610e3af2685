/*
 * Adapts the static DefaultLogHandler to the ILogConsumer interface by forwarding Pause and Resume
 * to it.
 */
using System;
using Ixnoria.Common.Log;
using Ixnoria.Common.Log.Ixnoria;

namespace Ixnoria.TheOverlord.Log;

internal class DefaultLogHandlerWrapper : ILogConsumer
{
    #region Properties

    public bool IsPaused => throw new NotImplementedException();

    #endregion Properties

    #region Methods

    /// <summary>
    /// Acts on the shared static handler rather than on per-instance state, so pausing through one
    /// wrapper pauses logging for every caller.
    /// </summary>
    public void Pause()
    {
        DefaultLogHandler.Pause();
    }

    public void Resume()
    {
        DefaultLogHandler.Resume();
    }

    public void Subscribe(ILogProducer logger)
    {
        throw new NotImplementedException();
    }

    public void Unsubscribe(ILogProducer logger)
    {
        throw new NotImplementedException();
    }

    public void UnsubscribeAll()
    {
        throw new NotImplementedException();
    }

    #endregion Methods
}
