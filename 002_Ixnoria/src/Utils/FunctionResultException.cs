/*
 * The exception thrown for a failed FunctionResult, carrying its error message and, when one is
 * present, the stored exception as the inner exception.
 */
using System;

namespace Ixnoria.Utils;

public class FunctionResultException : Exception
{
    public FunctionResultException(string errorMessage, Exception innerException) : base(errorMessage, innerException)
    {
    }

    public FunctionResultException(string errorMessage) : base(errorMessage)
    {
    }
}
