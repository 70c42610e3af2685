/*
 * Carries the outcome of a database schema audit; IsValid passes only when the schema is supported
 * and the Overlord version is up to date.
 */
using System;
using Ixnoria.Launcher.Common.DbSchemaGuard;

namespace Ixnoria.Launcher.GUI.Services;

[Serializable]
public class DatabaseAuditResult : IDatabaseAuditResult
{
    public virtual bool IsSchemaSupported { get; set; }
    public virtual bool IsOverlordUpToDate { get; set; }
    public virtual string OverlordMinimalVersion { get; set; }
    public virtual string ChangesCompressedJson { get; set; }

    public virtual bool IsValid()
    {
        return IsSchemaSupported && IsOverlordUpToDate;
    }
}
