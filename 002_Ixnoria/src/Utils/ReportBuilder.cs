/*
 * Collects lines tagged with the calling member and line, then on disposal passes them as one
 * block, with the caller file path captured at construction, to a subclass-defined sink.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace Ixnoria.Utils
{
    public abstract class ReportBuilder : IDisposable
    {
        private readonly string _filePath;
        private readonly StringBuilder _sb;

        public ReportBuilder([CallerFilePath]string filePath = null)
        {
            _filePath = filePath;
            _sb = new StringBuilder();
        }

        public void AppendLine(string content, [CallerMemberName]string memberName = null, [CallerLineNumber]int line = default)
        {
            _sb.AppendLine($"{memberName} (line: {line}): {content}");
        }

        public void Dispose()
        {
            var output = Environment.NewLine + _sb.ToString();
            // A null member and a -1 line mark a block from many callers; after the clear, a
            // second Dispose pushes only a newline.
            CreateAndPushReport(output, _filePath, null, -1);
            _sb.Clear();
        }

        protected abstract void CreateAndPushReport(string msg, string filePath, string memberName, int line);
    }
}
