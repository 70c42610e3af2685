using System;

using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

/// <summary>
/// Tytul wykonawczy w bazie KS-SQL
/// </summary>
[TableName("tytul")]
public class Tytul : IDatabaseEntity
{
    #region PublicInterface

    /// <summary>
    /// Id w bazie danych
    /// </summary>
    [ColumnName("ident"), PrimaryKey]
    public virtual int Ident { get; set; }

    /// <summary>
    /// Data tytulu
    /// </summary>
    [ColumnName("data_tytulu")]
    public virtual DateTime DataTytulu { get; set; }

    /// <summary>
    /// Data klauzuli
    /// </summary>
    [ColumnName("data_klauzuli")]
    public virtual DateTime? DataKlauzuli { get; set; }

    /// <summary>
    /// Nazwa tytulu
    /// </summary>
    [ColumnName("nazwa_tytulu")]
    public virtual string? NazwaTytulu { get; set; }

    /// <summary>
    /// Sygnatura tytulu, moze byc pusta
    /// </summary>
    [ColumnName("sygnatura_tytulu")]
    public virtual string? SygnaturaTytulu { get; set; }

    /// <summary>
    /// Referendarz
    /// </summary>
    [ColumnName("referendarz")]
    public virtual int Referendarz { get; set; }

    /// <summary>
    /// Sygnatura klauzuli
    /// </summary>
    [ColumnName("sygnatura_klauzuli")]
    public virtual string SygnaturaKlauzuli { get; set; } = null!;

    /// <summary>
    /// Id w bazie ESAD
    /// </summary>
    [ColumnName("esad_id_tytulu")]
    public virtual int? EsadIdTytulu { get; set; }

    /// <summary>
    /// Id klauzuli w bazie ESAD
    /// </summary>
    [ColumnName("esad_id_klauzuli")]
    public virtual int? EsadIdKlauzuli { get; set; }

    /// <summary>
    /// Kod klauzuli w bazie ESAD
    /// </summary>
    [ColumnName("esad_kod_klauzuli")]
    public virtual string? EsadKodKlauzuli { get; set; }

    /// <summary>
    /// Id wniosku w bazie ESAD
    /// </summary>
    [ColumnName("esad_id_wniosku")]
    public virtual int? EsadIdWniosku { get; set; }

    /// <summary>
    /// Przeliczanie walut
    /// </summary>
    [ColumnName("przeliczanie_walut")]
    public virtual int? PrzeliczanieWalut { get; set; }

    /// <summary>
    /// Typ tytułu
    /// </summary>
    [ColumnName("typ_tytulu")]
    public virtual int? TypTytulu { get; set; }

    /// <summary>
    /// Id zakladajacego
    /// </summary>
    [ColumnName("id_zakl")]
    public virtual int? IdZakl { get; set; }

    /// <summary>
    /// Data dodania
    /// </summary>
    [ColumnName("data_zakl")]
    public virtual DateTime? DataZakl { get; set; }

    /// <summary>
    /// Id modyfikujacego
    /// </summary>
    [ColumnName("id_mod")]
    public virtual int? IdMod { get; set; }

    /// <summary>
    /// Data modyfikacji
    /// </summary>
    [ColumnName("data_mod")]
    public virtual DateTime? DataMod { get; set; }

    /// <summary>
    /// Czy wykonany
    /// </summary>
    [ColumnName("wykonany")]
    public virtual int? Wykonany { get; set; }

    /// <summary>
    /// Data końcowa tytulu wykonawczego
    /// </summary>
    [ColumnName("data_koncowa")]
    public virtual DateTime? DataKoncowa { get; set; }

    /// <summary>
    /// Tylko waluta?
    /// </summary>
    [ColumnName("tylko_waluta")]
    public virtual int? TylkoWaluta { get; set; }

    /// <summary>
    /// Czy uchylony?
    /// </summary>
    [ColumnName("uchylony")]
    public virtual int? Uchylony { get; set; }

    /// <summary>
    /// Nazwa klauzuli
    /// </summary>
    [ColumnName("nazwa_klauzuli")]
    public virtual string? NazwaKlauzuli { get; set; }

    /// <summary>
    /// Data wniosku
    /// </summary>
    [ColumnName("data_wniosku")]
    public virtual DateTime? DataWniosku { get; set; }

    /// <summary>
    /// Wydzial
    /// </summary>
    [ColumnName("wydzial")]
    public virtual int? Wydzial { get; set; }

    /// <summary>
    /// Artykul 788
    /// </summary>
    [ColumnName("artykul_788")]
    public virtual int? Artykul788 { get; set; }

    /// <summary>
    /// Data zasilenia MZA
    /// </summary>
    [ColumnName("data_zasil_mza")]
    public virtual DateTime? DataZasilMza { get; set; }

    /// <summary>
    /// Data przekazania MZA
    /// </summary>
    [ColumnName("data_przekazania_mza")]
    public virtual DateTime? DataPrzekazaniaMza { get; set; }
    #endregion
}
