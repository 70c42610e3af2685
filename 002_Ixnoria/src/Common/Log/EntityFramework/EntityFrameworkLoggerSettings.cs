namespace Ixnoria.Common.Log.EntityFramework
{
    /// <summary>
    /// Determines (global) behavior of EntityFrameworkLogger.
    /// ---
    /// This class has to be 'global' therefore it cannot be configurable:
    /// ---
    /// In ondly how EFCore works. 
    /// EF Core is recreated EVERYTIME in IoC! Therefore beforehand settings are NOT propagated.
    /// IoC reflects just interceptors BEFORE DbContext CREATION.
    /// Therefore Mode needs to be static (or at least IoC of EFContext + Interceptor) 
    /// because EF creates DbContext deep under the hood.
    /// </summary>
    public static class EntityFrameworkLoggerSettings
    {
        /// <summary>
        /// Static and read by every context and interceptor; a change applies process-wide at once,
        /// including to contexts already running.
        /// </summary>
        public static EEntityFrameworkLoggerMode Mode { get; set; } = EEntityFrameworkLoggerMode.LogCommandsAndErrors;
    }
}
