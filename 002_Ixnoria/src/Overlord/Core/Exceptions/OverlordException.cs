/*
 * Abstract base for the library's exceptions, with the usual three constructors; the
 * handler-resolver exception takes only a message.
 */
using System;

namespace Ixnoria.Overlord.Core.Exceptions
{
  public abstract class OverlordException : Exception
  {
    protected OverlordException() { }
    protected OverlordException(string message) : base(message) { }
    protected OverlordException(string message, Exception innerException) : base(message, innerException) { }
  }

  public class OverlordHandlerResolverException : OverlordException
  {
    public OverlordHandlerResolverException(string message) : base(message) { }
  }
}
