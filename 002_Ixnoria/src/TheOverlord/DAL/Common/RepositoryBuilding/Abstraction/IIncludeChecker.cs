using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction
{
    /// <summary>
    /// Defines the <see cref="IIncludeChecker{T_EntityToCheck, T_Config}" />.
    /// </summary>
    public interface IIncludeChecker<T_EntityToCheck, T_Config>
        where T_EntityToCheck : IDbEntity
        where T_Config : RepositoryConfig
    {
        /// <summary>
        /// The IsIncluded.
        /// </summary>
        /// <param name="config">The config<see cref="T_Config"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        bool IsIncluded(T_Config config);

        /// <summary>
        /// The IsExcluded.
        /// </summary>
        /// <param name="config">The config<see cref="T_Config"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        bool IsExcluded(T_Config config);
    }
}
