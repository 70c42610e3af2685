/*
 * Holds one garnishment letter record with empty-string and -1 defaults. It links to an optional
 * parent bank account whose account and konto ids are copied into IdRachunku and IdKonta. That
 * parent is excluded from JSON, so after serialization only those two ids keep the link.
 * IsNumerReferencyjnyDiscrepant compares the record's bank identifier with the parent account's
 * settlement number.
 */
using System;

using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

using Newtonsoft.Json;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class Ezajecie : IEzajecie, IIdentifiable<int>, IID
    {
        /// <summary>
        /// Backing store for ParentRachunekBankowy; it is written through the property setter so
        /// that IdRachunku and IdKonta stay in step with it.
        /// </summary>
        [JsonIgnore]
        RachunekBankowy _parentRachunekBankowy = default;


        /// <summary>
        /// The constructor assigns the field directly rather than through the property. IdRachunku
        /// and IdKonta therefore stay 0 here, while assigning a null parent later sets them to -1.
        /// </summary>
        public Ezajecie()
        {
            Id = -1;
            KodOgnivo = string.Empty;
            GuidPisma = string.Empty;
            NumerReferencyjny = string.Empty;
            IdentyfikatorBanku = string.Empty;
            IsIdentyfikatorBankuCorrect = false;
            NazwaBanku = string.Empty;
            GuidPismaPowiazanego = string.Empty;
            _parentRachunekBankowy = default;
        }

        #region IEzajecie
        public virtual int Id { get; set; }
        public virtual string KodOgnivo { get; set; }
        public virtual string GuidPisma { get; set; }
        public virtual string NumerReferencyjny { get; set; }
        public virtual string IdentyfikatorBanku { get; set; }
        public virtual bool IsIdentyfikatorBankuCorrect { get; set; }
        public virtual string NazwaBanku { get; set; }
        public virtual Nullable<DateTime> DataUtworzenia { get; set; }
        public virtual Nullable<DateTime> DataWyslania { get; set; }
        public virtual Nullable<DateTime> DataNotyfikacji { get; set; }
        public virtual string GuidPismaPowiazanego { get; set; }
        public virtual ETypPismaOgnivo TypPisma { get; set; }
        public virtual int IdRachunku { get; set; }
        public virtual int IdKonta { get; set; }
        /// <summary>
        /// Assigning a parent copies its IdRachunku and IdKonta into this record. Assigning null
        /// sets both to -1.
        /// </summary>
        [JsonIgnore]
        public virtual RachunekBankowy ParentRachunekBankowy
        {
            get => _parentRachunekBankowy;

            set
            {
                _parentRachunekBankowy = value;

                IdRachunku = value is not null ? value.IdRachunku : -1;
                IdKonta = value is not null ? value.IdKonta : -1;
            }
        }
        #endregion

        /// <summary>
        /// The explicit IID implementation reads and writes the same Id property.
        /// </summary>
        int IID.ID
        {
            get => Id;
            set => Id = value;
        }

        /// <summary>
        /// Returns true when the bank identifier is blank. With no parent it returns false;
        /// otherwise it returns true when the identifier differs from the parent's
        /// NumerRozliczeniowy.
        /// </summary>
        public virtual bool IsNumerReferencyjnyDiscrepant()
        {
            if (string.IsNullOrWhiteSpace(IdentyfikatorBanku))
                return true;

            if (ParentRachunekBankowy == null)
                return false;

            // string.Equals here is an ordinal, case-sensitive comparison, so "ABC" and "abc"
            // count as different.
            return !IdentyfikatorBanku.Equals(ParentRachunekBankowy.NumerRozliczeniowy);
        }
    }
}
