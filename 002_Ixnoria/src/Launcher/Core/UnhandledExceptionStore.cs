/*
 * Mutable holder pairing a kind of unhandled failure with an optional init handler used to retry
 * it. Both properties simply read and write private fields.
 */
using Ixnoria.Launcher.Core.InitHandlers;

namespace Ixnoria.Launcher.Core;

public class UnhandledExceptionStore
{
    #region Properties
    public UnhandledTypeEnum UnhandledType { 
        get => _unhandledType;
        set => _unhandledType = value;
    }
    public InitHandlerBase? RetryHandler
    {
        get => _retryHandler;
        set => _retryHandler = value;
    }
    #endregion

    #region Fields - Private

    private UnhandledTypeEnum _unhandledType;
    private InitHandlerBase? _retryHandler;
    #endregion
}
