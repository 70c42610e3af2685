/*
 * Identifies an icon by file name and checksum, with value equality over both fields so instances
 * can be compared or used as keys.
 */
using System;

namespace Ixnoria.Launcher.Models
{
    public class IconDataElement
    {
        private string _fileName;
        private string _checkSum;

        public string FileName { get => _fileName; set => _fileName = value; }
        public string CheckSum { get => _checkSum; set => _checkSum = value; }

        public IconDataElement(string name, string checkSum)
        {
            FileName = name;
            CheckSum = checkSum;
        }

        public override bool Equals(object obj)
        {
            // Both strings are compared with ==, so the match is ordinal and case-sensitive, and
            // two nulls count as equal.
            return obj is IconDataElement element &&
                   FileName == element.FileName &&
                   CheckSum == element.CheckSum;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(FileName, CheckSum);
        }
    }
}
