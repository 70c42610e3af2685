using System.Collections.Generic;

using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Utils.ExtensionMethods;

using SygnaturaSprawyContainer = Ixnoria.Common.Shared.DataContainers.SygnaturaSprawy;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

/// <summary>
/// Sygnatura sprawy zapisana w tabeli spraw KS-SQL.
/// </summary>
[TableName("sprawa")]
public class SygnaturaSprawy : IDatabaseEntity
{
    /// <summary>
    /// Maps the stored typ_sprawy id to the case type. Ids 5 and 6 both map to Kmo, so the mapping
    /// cannot be reversed; entry order does not matter.
    /// </summary>
    private static readonly Dictionary<int, ETypSprawy> TYP_SPRAWY_DIC = new()
    {
        { 2, ETypSprawy.Km },
        { 3, ETypSprawy.Kmp },
        { 1, ETypSprawy.Kms },
        { 5, ETypSprawy.Kmo },
        { 6, ETypSprawy.Kmo },
        { 4, ETypSprawy.Kmn },
        { 7, ETypSprawy.GKm }
    };

    /// <summary>
    /// Klucz tego rekordu w tabeli spraw
    /// </summary>
    [ColumnName("ident")]
    [PrimaryKey]
    public virtual int Ident { get; set; }

    /// <summary>
    /// Id typu sprawy
    /// </summary>
    [ColumnName("typ_sprawy")]
    public virtual int TypSprawy { get; set; }

    /// <summary>
    /// Numer sprawy
    /// </summary>
    [ColumnName("nr_sprawy")]
    public virtual int NrSprawy { get; set; }

    /// <summary>
    /// Rok sprawy
    /// </summary>
    [ColumnName("rok_sprawy")]
    public virtual int RokSprawy { get; set; }

    /// <summary>
    /// "Literka" sprawy
    /// </summary>
    [ColumnName("litera")]
    public virtual string? Litera { get; set; }

    /// <summary>
    /// [KS-SQL SPECIFIC]
    /// Zamienia rekord z bazy KS-SQL na sygnaturę sprawy
    /// </summary>
    /// <returns>Sygnatura sprawy; nieznany typ sprawy daje wartość domyślną typu</returns>
    public virtual SygnaturaSprawyContainer ToSygnaturaSprawy()
    {
        // An unknown TypSprawy leaves dbTypSprawy at default(ETypSprawy) instead of throwing, so a
        // record with an unmapped type still yields a signature with the enum's default type.
        TYP_SPRAWY_DIC.TryGetValue(TypSprawy, out var dbTypSprawy);

        ETypSprawy typSprawy = dbTypSprawy;

        // An empty Litera is passed on as null, so an empty string and a missing letter give the
        // same signature.
        SygnaturaSprawyContainer result = SygnaturaSprawyContainer.Create(typSprawy, NrSprawy, RokSprawy, Litera.NullIfEmpty());

        return result;
    }

    /// <summary>
    /// Pobiera sygnaturę w formie tekstowej
    /// </summary>
    /// <returns>Sygnatura skonwertowana na string w postaci wygodnej w praktyce biznesowej</returns>
    public override string ToString()
    {
        // Builds a new container on every call, so the text always reflects the current field
        // values.
        return ToSygnaturaSprawy().ToString();
    }
}
