/*
 * Reads log records through a getter attached after construction, calling it afresh on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Log.Data;
using Ixnoria.Common.Log.Interfaces;
using Ixnoria.Common.Log.Suppliers;


namespace Ixnoria.Common.Log.Suppliers;

public class CachedLogAccessor : ICachedLogAccessor
{
    private Func<IEnumerable<string>> _logRecordsGetter;

    public void Attach(Func<IEnumerable<string>> logRecordsGetter)
    {
        _logRecordsGetter = logRecordsGetter;
    }

    public string[] GetLogRecords()
    {
        // Gives an empty array when no getter is attached or it returns null; otherwise a new
        // array holding what the getter yields.
        return _logRecordsGetter?.Invoke()?.ToArray() ?? Array.Empty<string>();
    }

    public string GetLogText()
    {
        var records = GetLogRecords();

        if (records.Length == 0)
            return string.Empty;

        // Records are joined with the platform newline, so three records give two line breaks and
        // no trailing one.
        return string.Join(Environment.NewLine, records);
    }
}
