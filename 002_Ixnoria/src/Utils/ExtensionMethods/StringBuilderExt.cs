/*
 * Appends each string in a sequence to a StringBuilder, each followed by Environment.NewLine. A
 * null element adds an empty line.
 */
using System.Collections.Generic;
using System.Text;

namespace Ixnoria.Utils.ExtensionMethods
{
    public static class StringBuilderExt
    {
        public static void AppendLines(this StringBuilder sb, IEnumerable<string> lines)
        {
            foreach (var line in lines)
            {
                sb.AppendLine(line);
            }
        }
    }
}
