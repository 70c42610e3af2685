/*
 * Holds the outcome of a database audit in settable virtual properties; IsValid passes only when
 * the schema is supported and Overlord is up to date.
 */
using System;

namespace Ixnoria.Zusilla.Models.ThirdParty;

[Serializable]
public class DatabaseAuditResult : IDatabaseAuditResult
{
    public virtual bool IsSchemaSupported { get; set; }
    public virtual bool IsOverlordUpToDate { get; set; }
    public virtual string OverlordMinimalVersion { get; set; }
    public virtual string? ChangesCompressedJson { get; set; }

    public virtual bool IsValid() => IsSchemaSupported && IsOverlordUpToDate;
}
