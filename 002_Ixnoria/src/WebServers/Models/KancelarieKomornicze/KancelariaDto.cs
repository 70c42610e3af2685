/*
 * Carries office data to and from JSON as a mutable record that implements IKancelaria, with
 * virtual properties that derived types may override. Most values are nullable, so fields missing
 * from the JSON stay null. Records compare by value across every property, including the obsolete
 * Guid.
 */
#pragma warning disable CA1822

using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.KancelarieKomornicze;

[System.Serializable()]
public record KancelariaDto : IKancelaria
{
    [System.ObsoleteAttribute("ID jako GUID, do usunięcia")]
    public virtual System.Guid Id { get; set; }

    /// <summary>
    /// Newtonsoft.Json reads and writes this property under the key IdInt, so renaming the C#
    /// property keeps the JSON contract, but changing the attribute breaks it.
    /// </summary>
    [JsonProperty("IdInt")]
    public virtual int ID { get; set; }

    public virtual int? KodUrzedu { get; set; }

    public virtual string? Imie { get; set; }

    public virtual string? Nazwisko { get; set; }

    public virtual string? NazwaKancelariiKpl { get; set; }

    public virtual string? NrKancelariiRom { get; set; }

    public virtual int? NrKancelarii { get; set; }

    public virtual string? Internet0 { get; set; }

    public virtual string? Email0 { get; set; }

    public virtual string? NrTelefonu { get; set; }

    public virtual string? Adres { get; set; }

    public virtual string? Kod { get; set; }

    public virtual string? Miasto { get; set; }

    public virtual string? WMiescie { get; set; }

    public virtual string? SadRejonowy { get; set; }

    public virtual string? NazwaSadu { get; set; }

    public virtual int? NrSadu { get; set; }

    public virtual bool IsZastepca { get; set; }

    public virtual string? ZastepcaImie { get; set; }

    public virtual string? ZastepcaNazwisko { get; set; }

    public virtual int? IdEsad { get; set; }

    public virtual string? NazwaKancelariiEsad { get; set; }

    public virtual string? KontaBankowe { get; set; }

    public virtual string? Email1 { get; set; }

    public virtual string? EmailLista { get; set; }

    public virtual string? Epuap { get; set; }

    public virtual string? Internet1 { get; set; }

    public virtual string? InternetLista { get; set; }

    /// <summary>
    /// Apel, Okr and Rej are non-nullable, so a JSON payload that lacks them yields 0 rather than
    /// null.
    /// </summary>
    public virtual int Apel { get; set; }

    public virtual int Okr { get; set; }

    public virtual int Rej { get; set; }

    public virtual string? Ident { get; set; }
}
