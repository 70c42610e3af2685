/*
 * Entity for a row tying one Tytul to an optional Sprawa, holding the raw keys and their
 * navigation objects. Two methods build history text: a short key=value string and a JSON flat
 * copy of the object.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common.Helpers;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class UwzgTytul : Ixnoria.TheOverlord.DAL.KSQL.Interfaces.IKSQLMainDbEntity, Ixnoria.Common.Shared.Abstractions.TheOverlord.IThirdPartyDataDbEntity, Ixnoria.TheOverlord.DAL.Common.Interfaces.IMelnotorDbHistoryable, Ixnoria.TheOverlord.DAL.Common.Interfaces.IIxnoriaDbHistoryable, Ixnoria.TheOverlord.DAL.Common.Interfaces.ISprawaLinkable
{
    /// <summary>
    /// Maps ID onto the database column named "ident" rather than one named after the property.
    /// </summary>
    [Column("ident")]
    public int ID { get; set; }

    public int IdTytulu { get; set; }

    public int? IdSprawy { get; set; }

    [IgnoreDuringCopying]
    public virtual Sprawa? IdSprawyNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual Tytul IdTytuluNavigation { get; set; } = null!;

    public string GetDescriptionForThirdPartyDbHistory()
    {
        // A null IdSprawy prints as empty text, so IdSprawy null and IdTytulu 7 give "IdSprawy=;
        // IdTytulu=7".
        return string.Format("IdSprawy={0}; IdTytulu={1}", IdSprawy, IdTytulu);
    }

    public string GetJsonForIxnoriaDbHistory()
    {
        return FlatCopyCreator.SerializeFlatCopy<UwzgTytul>(this);
    }
}
