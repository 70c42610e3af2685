/*
 * Exception type with the four usual constructors: none, a message, a message plus inner
 * exception, and the protected one that rebuilds it from SerializationInfo.
 */
using System;
using System.Runtime.Serialization;

namespace Ixnoria.Launcher.Client.Exceptions
{
    public class LauncherNotInstalledException : Exception
    {
        public LauncherNotInstalledException()
        {
        }

        public LauncherNotInstalledException(string message) : base(message)
        {
        }

        public LauncherNotInstalledException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected LauncherNotInstalledException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
