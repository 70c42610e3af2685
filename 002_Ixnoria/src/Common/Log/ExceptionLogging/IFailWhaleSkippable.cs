namespace Ixnoria.Common.Log.ExceptionLogging
{
    /// <summary>
    /// Marks an exception that is expected: the log shows its message only, without a stack trace or the critical error mark.
    /// </summary>
    public interface IFailWhaleSkippable
    {
    }
}
