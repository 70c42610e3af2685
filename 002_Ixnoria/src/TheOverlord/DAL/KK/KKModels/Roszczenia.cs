/*
 * Maps one row of a claims table to an entity, with column names and relations declared through
 * data annotations. The claim type and interest kind are stored as nullable short codes. The Get
 * and Set method pairs translate those codes to and from enums through KKCommonEnumConverters, so
 * callers work with enum values while the stored columns stay numeric.
 */
namespace Ixnoria.TheOverlord.DAL.KK.KKModels;

using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Serializable]
public class Roszczenia : IKKMainDbEntity, IKKDbEntity, IDbEntity, ISprawaLinkable
{

    /// <summary>
    /// The key's column name contains a space and can't be a property name, so the Column attribute
    /// supplies it.
    /// </summary>
    [Description("Identyfikator roszczenia")]
    [Key]
    [Column("id roszczenia")]
    public int ID { get; set; }

    [Column("id sprawa")]
    [Description("Identyfikator sprawy, w której występuje dane roszczenie")]
    public int? IdSprawy { get; set; }

    [Description("Data powstania danego roszczenia")]
    public DateTime? DataRoszczenia { get; set; }

    [Description("Kwota miesięcznej raty")]
    public double? Kwota { get; set; }

    [Description("Dzień miesiąca, do którego należy zapłacić ratę roszczenia")]
    public short? TerminWymagalnosci { get; set; }

    [Description("Rodzaj oprocentowania danego roszczenia")]
    public short? RodzajOprocentowania { get; set; }

    [Description("Typ danego roszczenia")]
    public short? TypRoszczenia { get; set; }

    [Description("Mnożnik oprocentowania danego roszczenia")]
    public double? OprocRazy { get; set; }

    /// <summary>
    /// Unlike IdSprawy this is non-nullable, so every claim carries a value here, and it is zero
    /// when never set.
    /// </summary>
    [Description("Identyfikator tytułu wykonawczego, z którym powiązane jest dane roszczenie")]
    public int IdTytulWyk { get; set; }

    [Description("Oznaczenie waluty")]
    public string? Waluta { get; set; }
    
    [IgnoreDuringCopying]
    [IgnoreDuringDFS]
    [ForeignKey("IdSprawy")]
    [InverseProperty("RoszczeniaCollectionNavigation")]
    public virtual Sprawy? IdSprawaNavigation { get; set; }

    /// <summary>
    /// This navigation carries only the copying exclusion, not IgnoreDuringDFS, unlike
    /// IdSprawaNavigation.
    /// </summary>
    [IgnoreDuringCopying]
    [InverseProperty("IdRoszczeniaNavigation")]
    public virtual ICollection<OprocentowaniaIndywidualne> OprocentowaniaIndywidualneNavigation { get; set; }

    public ETypRoszczenia? GetTypRoszczenia()
    {
        ETypRoszczenia? typ = KKCommonEnumConverters.GetTypRoszczenia(TypRoszczenia);
        return typ;
    }

    /// <summary>
    /// Whenever the converter returns null, including for a null enum, the stored code is cleared.
    /// Otherwise the converter's int result is narrowed to short for the column property.
    /// </summary>
    public void SetTypRoszczenia(ETypRoszczenia? typ)
    {
        int? typShort = KKCommonEnumConverters.GetTypRoszczenia(typ);
        if (typShort is not null)
        {
            TypRoszczenia = (short)typShort;
        }
        else
        {
            TypRoszczenia = null;
        }
    }

    public ERodzajOprocentowania? GetRodzajOprocentowania()
    {
        ERodzajOprocentowania? rodzaj = KKCommonEnumConverters.GetRodzajOprocentowania(RodzajOprocentowania);
        return rodzaj;
    }

    /// <summary>
    /// This follows the same pattern as SetTypRoszczenia: a null from the converter clears
    /// RodzajOprocentowania, and any other result is cast to short.
    /// </summary>
    public void SetRodzajOprocentowania(ERodzajOprocentowania? rodzaj)
    {
        int? rodzajShort = KKCommonEnumConverters.GetRodzajOprocentowania(rodzaj);
        if (rodzajShort is not null)
        {
            RodzajOprocentowania = (short)rodzajShort;
        }
        else
        {
            RodzajOprocentowania = null;
        }
    }

}
