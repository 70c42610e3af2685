/*
 * Defines an internal, serializable exception for API manager failures, with the usual
 * parameterless, message and inner-exception constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Ixnoria.WebServers.Client.APIManagers.Data
{
    [Serializable]
    internal class APIManagerException : Exception
    {
        public APIManagerException()
        {
        }

        public APIManagerException(string message) : base(message)
        {
        }

        public APIManagerException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Serialization constructor that rebuilds the message and inner exception from stored
        /// serialization data.
        /// </summary>
        protected APIManagerException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
