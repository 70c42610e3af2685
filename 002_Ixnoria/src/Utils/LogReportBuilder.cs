/*
 * Sends each report from ReportBuilder to this.Log with its file path and member name, passing -1
 * in place of the line number.
 */
using System;
using System.Runtime.CompilerServices;
using Ixnoria.Common.Log;

namespace Ixnoria.Utils;


public class LogReportBuilder : ReportBuilder, IDisposable, ILoggable
{
    public LogReportBuilder([CallerFilePath] string filePath = null) : base(filePath)
    {
    }

    protected override void CreateAndPushReport(string msg, string filePath, string memberName, int line)
    {
        this.Log(msg, filePath, memberName, -1);
    }
}
