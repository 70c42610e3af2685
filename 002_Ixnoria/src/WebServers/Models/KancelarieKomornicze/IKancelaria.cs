/*
 * A read-only office record with identifiers, court numbers, address, contact details and the
 * Zastepca fields.
 */
using System;

namespace Ixnoria.WebServers.Models.KancelarieKomornicze
{
    public interface IKancelaria
    {
        /// <summary>
        /// The Obsolete error flag is false, so callers still compile and only get a warning. The
        /// int ID is declared next to it.
        /// </summary>
        [Obsolete("ID jako GUID, do usunięcia", false)]
        Guid Id { get; }
        int ID { get; }

        string Adres { get; }
        int Apel { get; }
        /// <summary>
        /// Email0, Email1 and EmailLista are separate strings, and Internet0, Internet1 and
        /// InternetLista repeat the same pattern.
        /// </summary>
        string Email0 { get; }
        string Email1 { get; }
        string EmailLista { get; }
        string Epuap { get; }
        string Ident { get; }
        /// <summary>
        /// IdEsad, KodUrzedu, NrKancelarii and NrSadu are nullable ints and may have no value,
        /// unlike Apel, Okr and Rej.
        /// </summary>
        int? IdEsad { get; }
        string Imie { get; }
        string Internet0 { get; }
        string Internet1 { get; }
        string InternetLista { get; }
        bool IsZastepca { get; }
        string Kod { get; }
        int? KodUrzedu { get; }
        string KontaBankowe { get; }
        string Miasto { get; }
        string NazwaKancelariiEsad { get; }
        string NazwaKancelariiKpl { get; }
        string NazwaSadu { get; }
        string Nazwisko { get; }
        int? NrKancelarii { get; }
        string NrKancelariiRom { get; }
        int? NrSadu { get; }
        string NrTelefonu { get; }
        int Okr { get; }
        int Rej { get; }
        string SadRejonowy { get; }
        string WMiescie { get; }
        string ZastepcaImie { get; }
        string ZastepcaNazwisko { get; }
    }
}
