/*
 * Abstract serializable base for the launcher's own exceptions; each of the four constructors
 * forwards its message, inner exception or serialization data unchanged to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace Ixnoria.Launcher.Common.Exceptions
{
    [Serializable]
    public abstract class IxnoriaException : Exception
    {
        protected IxnoriaException() { }
        protected IxnoriaException(string message) : base(message) { }
        protected IxnoriaException(string message, Exception innerException) : base(message, innerException) { }
        protected IxnoriaException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
