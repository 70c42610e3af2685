using System;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Exceptions
{
    internal partial class UndefinedManagerException
    {
        /// <summary>
        /// A null type still builds a message, with the name left empty.
        /// </summary>
        public UndefinedManagerException(Type type) : base($"No table manager is registered for {type?.Name}.")
        {
        }
    }
}
