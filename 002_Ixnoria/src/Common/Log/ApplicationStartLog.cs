/*
 * Gathers the application name, version, working directory and machine name, and writes them as
 * one line through ActiveLogger. It then hands the same values to BasicDataRetrieved subscribers.
 * A failed lookup is logged and leaves its values as empty strings, and the start-up record is
 * still written.
 */
using System;
using System.IO;
using System.Reflection;
using Ixnoria.Common.Log.Data;

namespace Ixnoria.Common.Log
{
    public static class ApplicationStartLog
    {
        public static event Action<BasicData> BasicDataRetrieved;

        public static void Log()
        {
            string applicationName = string.Empty;
            string applicationVersion = string.Empty;
            string workingDirectory = string.Empty;
            // The three lookups share one try, so if the name lookup throws, the version and
            // working directory also stay empty.
            try
            {
                applicationName = GetAssemblyName();
                applicationVersion = GetAssemblyVersion();
                workingDirectory = Directory.GetCurrentDirectory();
            }
            catch (Exception ex)
            {
                ActiveLogger.Instance.LogError(ex);
            }

            string computerName = string.Empty;
            try
            {
                computerName = Environment.MachineName;
            }
            catch (Exception ex)
            {
                ActiveLogger.Instance.LogError(ex);
            }

            ActiveLogger.Instance.Log("Application: " + applicationName + ", version: " + applicationVersion + ", working directory: " + workingDirectory + ", computer: " + computerName);

            BasicDataRetrieved?.Invoke(new BasicData
            {
                ApplicationName = applicationName,
                ApplicationVersion = applicationVersion,
                ComputerName = computerName,
                WorkingDirectory = workingDirectory
            });
        }

        private static string GetAssemblyName()
        {
            return GetExecutingOrEntryAssembly().GetName().Name;
        }

        private static string GetAssemblyVersion()
        {
            return GetExecutingOrEntryAssembly().GetName().Version.ToString();
        }

        private static Assembly GetExecutingOrEntryAssembly()
        {
            // Falls back to GetCallingAssembly when GetEntryAssembly returns null, as it can when
            // no managed entry point started the process.
            return Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly();
        }
    }
}
