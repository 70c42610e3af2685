/*
 * Carries one bank account record with bank-name sources, status flags and an attached Ezajecie
 * list, and picks a display name for the bank. Assigning Ezajecia points each item's
 * ParentRachunekBankowy back at this account before the list is stored. The explicit IID and
 * IIdentifiable<int> members both read IdKonta, not IdRachunku. JsonIgnore members are derived
 * views kept out of Newtonsoft.Json output. GetProperNazwaBanku runs the static picker on a
 * one-element array.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using EnumsNET;
using Newtonsoft.Json;
using IAdres = Ixnoria.Common.Shared.Abstractions.TheOverlord.IAdres;
using Ixnoria.Common.Shared.Abstractions;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class RachunekBankowy : IRachunekBankowy, IID, IIdentifiable<int>
    {
        public virtual int IdRachunku { get; set; }

        public virtual int IdKonta { get; set; }

        public virtual string NumerRachunku { get; set; } = string.Empty;

        public virtual string NumerRozliczeniowy { get; set; } = string.Empty;

        public virtual bool IsPoprawnyNumerRachunku { get; set; } = false;

        public virtual bool IsRachunekAktywny { get; set; }

        public virtual bool IsKontoZwrotow { get; set; }

        public virtual bool BankNotFoundInIDB { get; set; } = false;

        public virtual string NazwaBankuFromDatabase { get; set; } = string.Empty;

        public virtual string NazwaBankuFromIDB { get; set; } = string.Empty;

        public virtual ETypBanku TypBanku { get; set; }

        public virtual string Fuzja { get; set; } = string.Empty;

        public virtual DateTime? DataKoncowa { get; set; } = null;

        /// <summary>
        /// True whenever DataKoncowa holds any value; the date itself is not compared with today.
        /// </summary>
        [JsonIgnore]
        public bool IsBankZlikwidowany => DataKoncowa != null;

        /// <summary>
        /// Exposes the concrete Adres through the interface; JsonIgnore keeps only AdresBanku in
        /// the JSON.
        /// </summary>
        [JsonIgnore]
        Abstractions.TheOverlord.IAdres IRachunekBankowy.AdresBanku => AdresBanku;
        public virtual Adres AdresBanku { get; set; } = null;

        /// <summary>
        /// Null when the list is null; AsReadOnly wraps rather than copies, so later list changes
        /// show through.
        /// </summary>
        [JsonIgnore]
        IReadOnlyList<IEzajecie> IRachunekBankowy.Ezajecia => this.Ezajecia?.AsReadOnly();

        [JsonIgnore]
        private List<Ezajecie> _ezajecia = null;
        public virtual List<Ezajecie> Ezajecia
        {
            get => _ezajecia;
            set => SetEzajecia(value);
        }

        /// <summary>
        /// Null is stored as-is. Only assignment sets the parent link; items added to the list
        /// afterwards keep whatever parent they had.
        /// </summary>
        private void SetEzajecia(List<Ezajecie> ezajecia)
        {
            if (ezajecia != null)
            {
                foreach (Ezajecie e in ezajecia)
                {
                    e.ParentRachunekBankowy = this;
                }
            }

            _ezajecia = ezajecia;
        }

        /// <summary>
        /// The setter writes IdKonta, so setting ID through IID changes the account id.
        /// </summary>
        [JsonIgnore]
        int IID.ID 
        { 
            get => IdKonta;
            set => IdKonta = value;
        }

        [JsonIgnore]
        int IIdentifiable<int>.Id => IdKonta;

        /// <summary>
        /// Null fields print as empty, e.g. NumerRachunku "12" with the rest empty gives
        /// "[NumerRachunku]12[NumerRozliczeniowy][NazwaBankuFromDatabase][NazwaBankuFromIDB]".
        /// </summary>
        public override string ToString()
        {
            return "[NumerRachunku]" + (NumerRachunku ?? String.Empty)
                + "[NumerRozliczeniowy]" + (this.NumerRozliczeniowy ?? string.Empty)
                + "[NazwaBankuFromDatabase]" + (NazwaBankuFromDatabase ?? string.Empty)
                + "[NazwaBankuFromIDB]" + (NazwaBankuFromIDB ?? string.Empty);
        }

        /// <summary>
        /// Picks by field priority across all accounts, not per account: the first non-blank
        /// NazwaBankuFromIDB, else NazwaBankuFromDatabase, else NumerRozliczeniowy, else
        /// NumerRachunku. E.g. A has only a database name "X" and B has an IDB name "Y": the result
        /// is "Y".
        /// </summary>
        public static string GetProperNazwaBankuFromMultipleRachunki(IEnumerable<IRachunekBankowy> rachunki)
        {
            IRachunekBankowy[] rachunkiTab = rachunki.ToArraySafe();

            // An empty input gives null, while accounts with every field blank give string.Empty.
            if (rachunkiTab.Length == 0 == true)
                return null;

            IRachunekBankowy resultRachunek;

            resultRachunek = rachunkiTab.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.NazwaBankuFromIDB));
            if (resultRachunek != null)
                return resultRachunek.NazwaBankuFromIDB;

            resultRachunek = rachunkiTab.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.NazwaBankuFromDatabase));
            if (resultRachunek != null)
                return resultRachunek.NazwaBankuFromDatabase;

            resultRachunek = rachunkiTab.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.NumerRozliczeniowy));
            if (resultRachunek != null)
                return resultRachunek.NumerRozliczeniowy;

            resultRachunek = rachunkiTab.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.NumerRachunku));
            if (resultRachunek != null)
                return resultRachunek.NumerRachunku;

            return string.Empty;
        }

        public virtual string GetProperNazwaBanku()
        {
            return GetProperNazwaBankuFromMultipleRachunki(new[] { this });
        }
    }
}
