/*
 * Internal exception with no members, so callers can distinguish it only by its type.
 */
using System;

namespace DAL.Exceptions;
internal class UnexpectedStatusCodeException : Exception
{
}
