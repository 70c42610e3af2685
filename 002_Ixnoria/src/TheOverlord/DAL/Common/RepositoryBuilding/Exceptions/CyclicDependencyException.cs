/*
 * An exception type that only passes its message on to Exception.
 */
using System;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Exceptions
{
    internal class CyclicDependencyException : Exception
    {
        public CyclicDependencyException(string message) : base(message)
        {
        }
    }
}
