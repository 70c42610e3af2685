/*
 * Adds no members, so all behaviour comes from RepositoryDependentUnit over KSQLRepositoryConfig.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class SkanowaneDokumentyToWlasBinder : RepositoryDependentUnit<KSQLRepositoryConfig>
    {
    }
}
