/*
 * Empty subclass that gives the KSQL layer its own RepositoryConfig type.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding;

internal class KSQLRepositoryConfig : RepositoryConfig
{
}
