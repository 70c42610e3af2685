namespace Ixnoria.TheOverlord.DAL.KSQL.Ministations.KSQLModels;

/// <summary>
/// Name of the sequence that numbers the KSQL records.
/// </summary>
internal static class MinistationConstants
{
    public const string SequenceName = "ministation_seq";
}

/// <summary>
/// Name of the sequence that numbers the KSQL environment actions.
/// </summary>
internal static class MinistationEnvActionConstants
{
    public const string SequenceName = "ministation_env_action_seq";
}
