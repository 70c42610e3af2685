/*
 * Exception type whose constructors each pass straight to Exception; the protected serialization
 * constructor lets instances be rebuilt from SerializationInfo.
 */
using System;
using System.Runtime.Serialization;

namespace Ixnoria.Launcher.Common.Exceptions
{
    [Serializable()]
    class InterprocessException : Exception
    {
        public InterprocessException() : base() { }
        public InterprocessException(string message) : base(message) { }
        public InterprocessException(string message, Exception innerException) : base(message, innerException) { }

        protected InterprocessException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
