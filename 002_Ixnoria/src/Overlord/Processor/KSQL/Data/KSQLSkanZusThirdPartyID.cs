/*
 * Views a generic ThirdPartyID as a scan-document reference by naming its first three slots. The
 * copy constructor takes all five slots from any other identifier.
 */
namespace Ixnoria.Overlord.Processor.KSQL.Data;

using System;

using Abstractions.Identifiers;

using Newtonsoft.Json;

[Serializable]
public class KSQLSkanZusThirdPartyID : ThirdPartyID
{
    public KSQLSkanZusThirdPartyID() { }

    public KSQLSkanZusThirdPartyID(ThirdPartyID id)
    {
        this.Id1 = id.Id1;
        this.Id2 = id.Id2;
        this.Id3 = id.Id3;
        this.Id4 = id.Id4;
        this.Id5 = id.Id5;
    }

    /// <summary>
    /// JsonIgnore keeps these aliases out of serialized JSON, so only the underlying Id slots are
    /// written.
    /// </summary>
    [JsonIgnore]
    public virtual Int32 CzynnoscId
    {
        // An unset slot reads as -1, not null. Assigning -1 stores it, so the value can no longer
        // be told apart from an unset slot.
        get => this.Id1 ?? -1;
        set => this.Id1 = value;
    }

    [JsonIgnore]
    public virtual Int32 OpisSkanDokId
    {
        get => this.Id2 ?? -1;
        set => this.Id2 = value;
    }

    [JsonIgnore]
    public virtual Int32 SkanowaneDokumentyId
    {
        get => this.Id3 ?? -1;
        set => this.Id3 = value;
    }
}
