/*
 * Maps one row of the adresy table, whose column names, some with spaces, are given through
 * ColumnName. The constructor runs SetDefaults, so a new instance holds empty strings, Kraj
 * "Polska", key -1 and null for the two nullable ids. ToShortNormalizedAddress then reduces the
 * row to an IAdres with only four fields.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities;

[TableName("adresy")]
public class Adresy : IDatabaseEntity
{
    /// <summary>
    /// Delegating to SetDefaults keeps one place for the starting values.
    /// </summary>
    public Adresy()
    {
        SetDefaults();
    }

    [ColumnName("id adresy")]
    [PrimaryKey]
    public virtual int IdAdresy { get; set; }

    [ColumnName("skrot lokacji")]
    public virtual short? SkrotLokacji { get; set; }

    [ColumnName("ulica")]
    public virtual string Ulica { get; set; }

    [ColumnName("miejscowosc")]
    public virtual string Miejscowosc { get; set; }

    [ColumnName("kod")]
    public virtual string Kod { get; set; }

    [ColumnName("poczta")]
    public virtual string Poczta { get; set; }

    [ColumnName("numer")]
    public virtual string Numer { get; set; }

    [ColumnName("gmina")]
    public virtual string Gmina { get; set; }

    [ColumnName("powiat")]
    public virtual string Powiat { get; set; }

    [ColumnName("wojewodztwo")]
    public virtual string Wojewodztwo { get; set; }

    [ColumnName("kraj")]
    public virtual string Kraj { get; set; }

    [ColumnName("id_modyfikowal")]
    public virtual int? IdModyfikowal { get; set; }

    /// <summary>
    /// Public, so it can also reset an existing instance; it overwrites all twelve properties, the
    /// key included.
    /// </summary>
    public void SetDefaults()
    {
        IdAdresy = -1;
        Gmina = string.Empty;
        IdModyfikowal = null;
        Kod = string.Empty;
        Kraj = "Polska";
        Miejscowosc = string.Empty;
        Wojewodztwo = string.Empty;
        SkrotLokacji = null;
        Numer = string.Empty;
        Poczta = string.Empty;
        Powiat = string.Empty;
        Ulica = string.Empty;
    }

    /// <summary>
    /// Copies only street, number, town and postal code; Poczta, Gmina, Powiat, Wojewodztwo and
    /// Kraj are left out, and later changes to this entity do not reach the returned object.
    /// </summary>
    public IAdres ToShortNormalizedAddress()
    {
        return new AdresDto
        {
            Ulica = Ulica,
            NumerBudynkuLokalu = Numer,
            Miejscowosc = Miejscowosc,
            KodPocztowy = Kod
        };
    }

    /// <summary>
    /// Private, so callers see the result only through IAdres.
    /// </summary>
    private class AdresDto : IAdres
    {
        public string Ulica { get; set; }
        public string NumerBudynkuLokalu { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
    }
}
