/*
 * Writes one log message string to wherever the implementation sends it.
 */
namespace Ixnoria.Common.Log.Interfaces
{
    public interface ILogWriter
    {
        void WriteLog(string message);
    }
}
