namespace Ixnoria.Common.Log.EntityFramework
{
    /// <summary>
    /// Each value widens what is logged; LogEverything also adds start, init and connection
    /// messages.
    /// </summary>
    public enum EEntityFrameworkLoggerMode
    {
        /// <summary>
        /// Nothing will go to Log
        /// </summary>
        DoNotLog,

        /// <summary>
        /// All errors will end in log
        /// </summary>
        LogOnlyErrors,

        /// <summary>
        /// All SQL queries will end in log
        /// </summary>
        LogOnlyCommands,

        /// <summary>
        /// All SQL queries and errors will end in log
        /// </summary>
        LogCommandsAndErrors,

        /// <summary>
        /// As above case and this, start, init, connection, etc. messages will be also kept in log
        /// </summary>
        LogEverything
    }
}
