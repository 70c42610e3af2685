/*
 * KSQL download requirements, adding nothing to the base type list.
 */
namespace Ixnoria.TheOverlord.Configuration.BuilderConfig.Requirements
{
    internal class KSQLDALRequirements : DALRequirementsBase
    {
    }
}
