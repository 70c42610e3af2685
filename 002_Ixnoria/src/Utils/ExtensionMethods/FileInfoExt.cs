/*
 * Reads and writes a file's whole content through its FileInfo. Each method passes FullName to the
 * matching static File method, so the path, existence and encoding rules are those of File.
 * Overloads without an Encoding use File's default, which is UTF-8. Every write creates the file
 * if it is missing and replaces any existing content. The FileInfo object is not refreshed, so
 * cached properties such as Length may lag behind a write until Refresh is called.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ixnoria.Utils.ExtensionMethods
{
    public static class FileInfoExt
    {
        /// <summary>
        /// The whole file is loaded into memory. A missing file throws FileNotFoundException.
        /// </summary>
        public static string[] ReadAllLines(this FileInfo info)
        {
            string[] content = File.ReadAllLines(info.FullName);
            return content;
        }

        /// <summary>
        /// The given encoding is used to decode the bytes; a byte order mark in the file can still
        /// override it.
        /// </summary>
        public static string[] ReadAllLines(this FileInfo info, Encoding encoding)
        {
            string[] content = File.ReadAllLines(info.FullName, encoding);
            return content;
        }

        public static string ReadAllText(this FileInfo info)
        {
            string content = File.ReadAllText(info.FullName);
            return content;
        }

        public static string ReadAllText(this FileInfo info, Encoding encoding)
        {
            string content = File.ReadAllText(info.FullName, encoding);
            return content;
        }

        /// <summary>
        /// Returns the raw bytes with no decoding.
        /// </summary>
        public static byte[] ReadAllBytes(this FileInfo info)
        {
            byte[] content = File.ReadAllBytes(info.FullName);
            return content;
        }

        /// <summary>
        /// Each element is written followed by a line terminator, so the file ends with a newline.
        /// </summary>
        public static void WriteAllLines(this FileInfo info, string[] lines)
        {
            File.WriteAllLines(info.FullName, lines);
        }

        public static void WriteAllLines(this FileInfo info, string[] lines, Encoding encoding)
        {
            File.WriteAllLines(info.FullName, lines, encoding);
        }

        /// <summary>
        /// The sequence is enumerated while the file is being written, so an exception during
        /// enumeration leaves a partly written file.
        /// </summary>
        public static void WriteAllLines(this FileInfo info, IEnumerable<string> contents)
        {
            File.WriteAllLines(info.FullName, contents);
        }

        public static void WriteAllLines(this FileInfo info, IEnumerable<string> contents, Encoding encoding)
        {
            File.WriteAllLines(info.FullName, contents, encoding);
        }

        /// <summary>
        /// A null contents writes an empty file.
        /// </summary>
        public static void WriteAllText(this FileInfo info, string contents)
        {
            File.WriteAllText(info.FullName, contents);
        }

        public static void WriteAllText(this FileInfo info, string contents, Encoding encoding)
        {
            File.WriteAllText(info.FullName, contents, encoding);
        }

        public static void WriteAllBytes(this FileInfo info, byte[] bytes)
        {
            File.WriteAllBytes(info.FullName, bytes);
        }
    }
}
