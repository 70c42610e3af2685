namespace Ixnoria.Common.SystemDetector.Interfaces;

/// <summary>
/// Reads the database settings of a Kancelaria Komornika (KK) installation.
/// </summary>
internal interface IKKDbInfoSeeker : IDbInfoSeeker
{
}

/// <summary>
/// Reads the database settings of a KomornikSQL (KSQL) installation.
/// </summary>
internal interface IKSQLDbInfoSeeker : IDbInfoSeeker
{
}
