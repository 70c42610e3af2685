/*
 * Reads the entry assembly's version, as text or as a Version.
 */
using System;
using System.Reflection;

namespace Ixnoria.Utils
{
    public static class MyVersion
    {
        /// <summary>
        /// Wersja aplikacji.
        /// </summary>
        public static string GetMyVersion()
        {
            Assembly app = Assembly.GetEntryAssembly();
            Version ver = app.GetName().Version;
            return ver.ToString();
        }

        public static Version GetMyVersionData()
        {
            // Parses the string form back into a Version.
            return new Version(MyVersion.GetMyVersion());
        }
    }
}
