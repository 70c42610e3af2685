/*
 * Serializable bank record implementing IBank. It carries clearing numbers, several name variants,
 * an address, a BIC, contact details, a takeover reference and a list of regions. As elsewhere, a
 * legacy Guid ID sits beside an int ID.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.BankiServer.Bank
{
    [Serializable]
    public class BankDto : IBank
    {
        [Obsolete("ID jako GUID, do usunięcia")]
        public virtual Guid Id { get; set; }
        /// <summary>
        /// Renamed in JSON so that the Guid Id and the int ID serialize under distinct names, "Id"
        /// and "IdInt".
        /// </summary>
        [JsonProperty("IdInt")]
        public virtual int ID { get; set; }
        public virtual bool Abonament { get; set; }
        public virtual int NrBanku { get; set; }
        public virtual int NrRozliczeniowy { get; set; }
        public virtual int NrRozliczeniowyCentrali { get; set; }
        public virtual string NazwaBanku_40Znakow { get; set; }
        public virtual string NazwaBanku2_40Znakow { get; set; }
        public virtual string NazwaBanku3_40Znakow { get; set; }
        public virtual string KodPocztowy { get; set; }
        public virtual string Miejscowosc { get; set; }
        public virtual string Ulica { get; set; }
        public virtual string NumerBudynku { get; set; }
        public virtual string NazwaSkroconaKodBIC { get; set; }
        public virtual Enums.ERodzajBanku RodzajBanku { get; set; }
        public virtual string StronaWWW { get; set; }
        public virtual string Email { get; set; }
        public virtual string NazwaWyswietlana { get; set; }
        public virtual string PozostalaNazwaWyswietlana { get; set; }
        public virtual string NazwaBankuDoGrupyIwstawieniaWmajatek37znakow { get; set; }
        public virtual bool BezNazwy2DoDboBanki { get; set; } = false;
        public virtual string NazwaBankuPoOdpowiedzi86Znakow { get; set; }
        [Obsolete("ID jako GUID, do usunięcia")]
        public virtual Guid? PrzejetyPrzezBankId { get; set; } = null;
        public virtual int? PrzejetyPrzezBankID { get; set; } = null;
        /// <summary>
        /// Has no initializer, so it stays null until assigned.
        /// </summary>
        public virtual List<string> Wojewodztwa { get; set; }
        /// <summary>
        /// This explicit implementation hands IBank callers the same list instance as
        /// IEnumerable&lt;string&gt;, which is null when the list is unset.
        /// </summary>
        IEnumerable<string> IBank.Wojewodztwa => Wojewodztwa; 
    }
}
