/*
 * Attach hands in a function that yields log records, and GetLogRecords and GetLogText read them
 * back as an array or as a single text.
 */
namespace Ixnoria.Common.Log.Interfaces
{
    using System;
    using System.Collections.Generic;

    public interface ICachedLogAccessor
    {
        void Attach(Func<IEnumerable<string>> logRecordsGetter);

        string[] GetLogRecords();

        string GetLogText();
    }
}
