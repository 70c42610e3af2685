/*
 * Logger variant that hands the exception parser to the base Logger and gives debug, plain and
 * warning logging empty bodies, so those calls are dropped while anything it does not override
 * stays with the base.
 */
using System.Runtime.CompilerServices;
using Ixnoria.Common.Log.Interfaces;


namespace Ixnoria.Common.Log.Producers;

public class ErrorLogger : Logger, ILogProducer
{
    public ErrorLogger(IExceptionParser exParserService) : base(exParserService)
    {
    }

    /// <summary>
    /// The caller attributes still fill in the file, member and line, but the empty body discards
    /// them along with the message.
    /// </summary>
    public override void LogDebug(LogType type, string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
    {
    }

    public override void Log(string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
    {
    }

    public override void LogWarning(string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
    {
    }
}
