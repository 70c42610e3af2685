using System;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Exceptions
{
    internal partial class UndefinedManagerException : InvalidOperationException
    {
    }
}
