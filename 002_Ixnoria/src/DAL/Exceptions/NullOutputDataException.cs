/*
 * Exception type with no members of its own, told apart only by its type.
 */
using System;

namespace DAL.Exceptions;

internal class NullOutputDataException : Exception
{
}
