using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

/// <summary>
/// Szablon pisma w KS-SQL
/// </summary>
[TableName("szablon_pisma")]
public class SzablonPisma : IDatabaseEntity
{
    #region PublicInterface

    /// <summary>
    /// Id w bazie danych
    /// </summary>
    [ColumnName("ident"), PrimaryKey]
    public virtual int Ident { get; set; }

    /// <summary>
    /// Id terminu
    /// </summary>
    [ColumnName("id_terminu")]
    public virtual int IdTerminu { get; set; }

    /// <summary>
    /// Id wzorca
    /// </summary>
    [ColumnName("id_wzorca")]
    public virtual int IdWzorca { get; set; }

    /// <summary>
    /// Tytul pisma ktory bedzie wyswietlony w menu
    /// </summary>
    [ColumnName("tytul_pisma")]
    public virtual string TytulPisma { get; set; } = null!;

    /// <summary>
    /// Skrocona wersja tytulu pisma
    /// </summary>
    [ColumnName("skrocony_tytul_pisma")]
    public virtual string SkroconyTytulPisma { get; set; } = null!;

    /// <summary>
    /// Tytul pisma wyswietlany na zwrotce
    /// </summary>
    [ColumnName("tytul_pisma_na_zwrotce")]
    public virtual string TytulPismaNaZwrotce { get; set; } = null!;

    /// <summary>
    /// Czy szablon jest wlasny
    /// </summary>
    [ColumnName("wlasny")]
    public virtual int Wlasny { get; set; }

    /// <summary>
    /// Klasy zmiennych
    /// </summary>
    [ColumnName("klasy_zmiennych")]
    public virtual string KlasyZmiennych { get; set; } = null!;

    /// <summary>
    /// Grupa pism do jakiej nalezy szablon
    /// </summary>
    [ColumnName("grupa_pism")]
    public virtual int? GrupaPism { get; set; }

    /// <summary>
    /// Kod pisma
    /// </summary>
    [ColumnName("kod_pisma")]
    public virtual string KodPisma { get; set; } = null!;
    #endregion
}
