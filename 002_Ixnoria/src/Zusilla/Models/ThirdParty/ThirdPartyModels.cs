/*
 * Declares read-only contracts for third-party identifiers, a database audit outcome with its own
 * validity check, and the two integer identifiers of IZusOdbiorcaPrzelewuId.
 */
namespace Ixnoria.Zusilla.Models.ThirdParty
{
    public interface IThirdPartyID
    {
        /// <summary>
        /// All five identifiers are nullable, so any of them may be absent.
        /// </summary>
        int? Id1 { get; }
        int? Id2 { get; }
        int? Id3 { get; }
        int? Id4 { get; }
        int? Id5 { get; }
    }

    public interface IDatabaseAuditResult
    {
        bool IsSchemaSupported { get; }
        bool IsOverlordUpToDate { get; }
        string OverlordMinimalVersion { get; }
        string ChangesCompressedJson { get; }

        bool IsValid();
    }

    public interface IZusOdbiorcaPrzelewuId
    {
        int IdKonta { get; }
        int IdOsobyUczestnika { get; }
    }
}
