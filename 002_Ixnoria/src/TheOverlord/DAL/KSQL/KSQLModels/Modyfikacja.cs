/*
 * Maps a change-log row recording which employee changed which column of which table, and when.
 * Before and after values and their descriptions are stored as strings. Unlike the data entities,
 * it implements the third-party history interface, so asking it for a third-party description
 * throws, while the flat JSON copy works as usual.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class Modyfikacja : IKSQLMainDbEntity, IThirdPartyHistoryDbEntity, IIxnoriaDbHistoryable, IMelnotorDbHistoryable
{
    [Column("ident")]
    public int ID { get; set; }

    public int IdKlucza { get; set; }

    public int IdPracownika { get; set; }

    /// <summary>
    /// Data zaklicia modyfikacji
    /// </summary>
    public DateTime DataZakl { get; set; }

    /// <summary>
    /// Tabela, w której nastąpiła modyfikacja
    /// </summary>
    public string Tabela { get; set; }

    public string Kolumna { get; set; }

    /// <summary>
    /// str (S, ST, M), num (N), date (D)
    /// </summary>
    public string TypDanych { get; set; }

    public int TypOperacji { get; set; }

    public int? IdObcy { get; set; }

    public int? IdObcyRef { get; set; }

    /// <summary>
    /// DanePrzed and DanePo are strings whatever the column type, so TypDanych tells how to read
    /// them.
    /// </summary>
    public string DanePrzed { get; set; }

    public string DanePo { get; set; }

    public string OpisPrzed { get; set; }

    public string OpisPo { get; set; }

    public int? Przyczyna { get; set; }

    /// <summary>
    /// 0- Kolejka, 1 -Akcja
    /// </summary>
    public int? ZrodloModyfikacji { get; set; }

    public string GetDescriptionForThirdPartyDbHistory()
    {
        // Throws InvalidOperationException naming the runtime type, so a call that reaches this
        // entity fails loudly instead of yielding a description.
        throw new InvalidOperationException("This entity is not stored in third party database. It's entity: " + GetType().Name);
    }

    public string GetJsonForIxnoriaDbHistory()
    {
        // Serializes the whole entity with FlatCopyCreator, as KspWplacajacy does.
        return FlatCopyCreator.SerializeFlatCopy(this);
    }
}
