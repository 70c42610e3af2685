/*
 * A read-only bank record: names, address, contact data, settlement numbers, the kind of bank and
 * its regions.
 */
using Ixnoria.WebServers.Models.BankiServer.Enums;
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.BankiServer.Bank
{
    public interface IBank
    {
        /// <summary>
        /// This Obsolete attribute has no error flag, so using Id only produces a warning. The int
        /// ID below sits alongside it.
        /// </summary>
        [Obsolete("ID jako GUID, do usunięcia")]
        Guid Id { get; }

        int ID { get; }
        bool Abonament { get; }
        bool BezNazwy2DoDboBanki { get; }
        string Email { get; }
        string KodPocztowy { get; }
        string Miejscowosc { get; }
        string NazwaBanku_40Znakow { get; }
        string NazwaBanku2_40Znakow { get; }
        string NazwaBanku3_40Znakow { get; }
        string NazwaBankuDoGrupyIwstawieniaWmajatek37znakow { get; }
        string NazwaBankuPoOdpowiedzi86Znakow { get; }
        string NazwaSkroconaKodBIC { get; }
        string NazwaWyswietlana { get; }
        int NrBanku { get; }
        int NrRozliczeniowy { get; }
        int NrRozliczeniowyCentrali { get; }
        string NumerBudynku { get; }
        string PozostalaNazwaWyswietlana { get; }

        /// <summary>
        /// The same Guid and int pairing for PrzejetyPrzezBankId. Both are nullable, so null means
        /// no value is set.
        /// </summary>
        [Obsolete("ID jako GUID, do usunięcia")]
        Guid? PrzejetyPrzezBankId { get; }

        int? PrzejetyPrzezBankID { get; }
        ERodzajBanku RodzajBanku { get; }
        string StronaWWW { get; }
        string Ulica { get; }

        /// <summary>
        /// Wojewodztwa is a sequence of strings, so one bank may list several entries or none.
        /// </summary>
        IEnumerable<string> Wojewodztwa { get; }
    }
}
