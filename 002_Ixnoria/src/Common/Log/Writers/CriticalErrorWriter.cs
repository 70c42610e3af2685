/*
 * Appends a report of an exception to one fixed-name file: the current local time, the parsed
 * exception with its critical flag set, blank lines, and a line of 50 asterisks as a separator.
 * The static lock serialises reports from all instances in the process, so entries written through
 * this class do not interleave.
 */
using Ixnoria.Common.Log.Interfaces;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Ixnoria.Common.Log.Writers
{
    public class CriticalErrorWriter : ICriticalErrorWriter
    {
        private static readonly string CriticalErrorFileName = "log_krytyczny_";
        private static readonly object LOCK = new object();

        private readonly IExceptionParser _exParser;

        public CriticalErrorWriter(IExceptionParser exParser)
        {
            _exParser = exParser;
        }

        public void LogCriticalError(Exception ex)
        {
            lock (LOCK)
            {
                var outputPath = Path.Combine(GetMyPathDirectory(), CriticalErrorFileName);
                var sb = new StringBuilder();
                sb.AppendLine(DateTime.Now.ToString());
                sb.AppendLine(_exParser.Parse(ex, true));
                sb.AppendLine(Environment.NewLine);
                sb.AppendLine(string.Concat(Enumerable.Repeat("*", 50)));
                sb.AppendLine(Environment.NewLine);

                File.AppendAllText(outputPath, sb.ToString());
            }
        }

        private static string GetMyPathDirectory()
        {
            // The file goes next to the entry assembly. Without one, the fixed directory is
            // created if needed, and a backslash is added so the cut below keeps it whole. For
            // C:\App\app.exe the result is C:\App\. A path with no backslash gives an empty
            // string, leaving the bare file name relative to the current directory.
            var path = Assembly.GetEntryAssembly()?.Location ?? GetIxnoriaDir() + "\\";
            var lastIndex = path.LastIndexOf('\\');
            return path.Substring(0, lastIndex + 1);
        }


        private static string GetIxnoriaDir()
        {
            var dir = @"C:\Ixnoria";
            if (!Directory.Exists(dir)){
                Directory.CreateDirectory(dir);
            }

            return dir;
        }
    }
}
