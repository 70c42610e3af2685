/*
 * Exception type for missing dependencies in the base installation, with the usual message,
 * inner-exception and serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Ixnoria.Launcher.Core.Exceptions
{
    /// <summary>
    /// Get thrown when dependencies are missing in base installation.
    /// <inheritdoc cref="Exception"/>
    /// </summary>
    [Serializable]
    internal class DependencyException : Exception
    {
        public DependencyException()
        {
        }

        public DependencyException(string message) : base(message)
        {
        }

        public DependencyException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Used when the exception is rebuilt from serialized data, matching the Serializable
        /// attribute.
        /// </summary>
        protected DependencyException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
