/*
 * Models one payment record: amount, date, payer and recipient names and ids, kind and subtype,
 * ledger id, two flags and a list of attached objects. The name setters collapse repeated spaces
 * and store null as an empty string. Equality and hashing are value-based over the same fields,
 * normalised by comparing the date without its time and the amount rounded to two places. UserData
 * and Id_tytul_wyknawczy are excluded from equality. MakeClone rebuilds the record through the
 * full constructor and then copies the two properties the constructor does not take.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Utils.ExtensionMethods;
using Newtonsoft.Json;
using static Ixnoria.ReflectionHelpers;
using static Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class WplataUnit : IWplataUnit, ICloneable<IWplataUnit>, ICloneable
    {
        public WplataUnit(decimal kwota, DateTime data, string? odKogoPieniadzeNazwaRazem, string? dlaKogoPieniadzeNazwaRazem, int? id_osoba_wplacajaca, int? id_odbiorca_pieniedzy,
            ERodzajWplaty rodzajWplaty, int? id_ksiega_pieniezna, bool isUznanie = false, bool isPozaKsiega = false, params object[] userData)
        {
            Data = data;
            Kwota = kwota;
            OdKogoPieniadzeNazwaRazem = odKogoPieniadzeNazwaRazem;
            DlaKogoPieniadzeNazwaRazem = dlaKogoPieniadzeNazwaRazem;
            Id_osoba_wplacajaca = id_osoba_wplacajaca;
            Id_odbiorca_pieniedzy = id_odbiorca_pieniedzy;
            RodzajWplaty = rodzajWplaty;
            Id_ksiega_pieniezna = id_ksiega_pieniezna;
            IsPozaKsiega_aka_UposledzonyWpis = isPozaKsiega;
            IsUznanie_aka_UposledzonyWpis = isUznanie;
            // UserData already starts as an empty list, so AddRange appends to it. Null entries in
            // the params array are dropped, and passing no extra arguments leaves the list empty.
            UserData.AddRange(userData.Where(x => x != null));
        }

        public WplataUnit()
        {
        }

        public virtual decimal Kwota { get; set; }

        public virtual DateTime Data { get; set; }


        public virtual int? Id_osoba_wplacajaca { get; set; }

        public virtual int? Id_odbiorca_pieniedzy { get; set; } = null;

        /// <summary>
        /// A record built with the parameterless constructor keeps NIEZNANY as both its kind and
        /// subtype until they are set.
        /// </summary>
        public virtual ERodzajWplaty RodzajWplaty { get; set; } = NIEZNANY;
        public virtual ERodzajWplaty RodzajWplatySubType { get; set; } = NIEZNANY;
        public virtual int? Id_ksiega_pieniezna { get; set; } = null;
        public virtual bool IsPozaKsiega_aka_UposledzonyWpis { get; set; }
        public virtual bool IsUznanie_aka_UposledzonyWpis { get; set; }
        public virtual int? Id_tytul_wyknawczy { get; set; } = null;
        /// <summary>
        /// UserData is left out of Newtonsoft JSON serialization, and only derived classes can
        /// replace the list itself.
        /// </summary>
        [IxnoriaIgnore]
        [JsonIgnore]
        public virtual List<object?>? UserData { get; protected set; } = new List<object?>();

        private string _odKogoPieniadzeNazwaRazem = string.Empty;

        public virtual string? OdKogoPieniadzeNazwaRazem
        {
            get => _odKogoPieniadzeNazwaRazem;
            // A null value is stored as an empty string, and any other value goes through
            // ClearMultipleSpacebars, so the getter never returns null. This also lets Equals call
            // .Equals on this side without a null check.
            set => _odKogoPieniadzeNazwaRazem = value?
                .ClearMultipleSpacebars() ?? string.Empty;
        }

        private string _dlaKogoPieniadzeNazwaRazem = string.Empty;

        public virtual string? DlaKogoPieniadzeNazwaRazem
        {
            get => _dlaKogoPieniadzeNazwaRazem;
            set => _dlaKogoPieniadzeNazwaRazem = value?
                .ClearMultipleSpacebars() ?? string.Empty;
        }

        public override string ToString()
        {
            var stringBuilder =
                $"Kwota: {Kwota}, Data: {Data}, RodzajWplaty: {RodzajWplaty}, RodzajWplatySubType: {RodzajWplatySubType}, OdKogoPieniadzeNazwaRazem: {OdKogoPieniadzeNazwaRazem}, DlaKogoPieniadzeNazwaRazem: {DlaKogoPieniadzeNazwaRazem}, was IsPozaKsiega?: {IsPozaKsiega_aka_UposledzonyWpis}, was IsUznanie?: {IsUznanie_aka_UposledzonyWpis}";
            return stringBuilder;
        }

        public bool Equals(IWplataUnit? wplata)
        {
            if (wplata == null)
            {
                return false;
            }

            // The time of day is ignored, so records at 09:00 and 18:30 on the same day match.
            var sameDate = this.Data.Date == wplata.Data.Date;
            // Two null or whitespace-only names count as a match. Otherwise the default ordinal,
            // case-sensitive string comparison decides.
            var sameDlaKogo = (string.IsNullOrWhiteSpace(this.DlaKogoPieniadzeNazwaRazem) &&
                         string.IsNullOrWhiteSpace(wplata.DlaKogoPieniadzeNazwaRazem)) ||
                        this.DlaKogoPieniadzeNazwaRazem.Equals(wplata.DlaKogoPieniadzeNazwaRazem);
            var sameOdKogo = (string.IsNullOrWhiteSpace(this.OdKogoPieniadzeNazwaRazem) &&
                         string.IsNullOrWhiteSpace(wplata.OdKogoPieniadzeNazwaRazem)) ||
                        this.OdKogoPieniadzeNazwaRazem.Equals(wplata.OdKogoPieniadzeNazwaRazem);
            // A null ledger id equals 0 here, unlike sameOdbiorcaPieniedzy and sameOsobaWplacajaca,
            // which also require both sides to agree on HasValue.
            var sameKsiegaPieniezna = this.Id_ksiega_pieniezna.GetValueOrDefault() == wplata.Id_ksiega_pieniezna.GetValueOrDefault();
            // Here null and 0 differ, because both sides must agree on HasValue as well as on the
            // value.
            var sameOdbiorcaPieniedzy = this.Id_odbiorca_pieniedzy.GetValueOrDefault() ==
                        wplata.Id_odbiorca_pieniedzy.GetValueOrDefault() &&
                        this.Id_odbiorca_pieniedzy.HasValue == wplata.Id_odbiorca_pieniedzy.HasValue;
            var sameOsobaWplacajaca = this.Id_osoba_wplacajaca.GetValueOrDefault() == wplata.Id_osoba_wplacajaca.GetValueOrDefault() &&
                        this.Id_osoba_wplacajaca.HasValue == wplata.Id_osoba_wplacajaca.HasValue;
            var samePozaKsiega = IsPozaKsiega_aka_UposledzonyWpis == wplata.IsPozaKsiega_aka_UposledzonyWpis;
            var sameUznanie = IsUznanie_aka_UposledzonyWpis == wplata.IsUznanie_aka_UposledzonyWpis;
            // Math.Round uses banker's rounding by default. For example, 10.004 and 10.001 both
            // become 10.00 and match, while 10.005 rounds to 10.00 and 10.015 rounds to 10.02.
            var sameKwota = Math.Round(this.Kwota, 2) == Math.Round(wplata.Kwota, 2);
            var sameRodzajWplaty = this.RodzajWplaty == wplata.RodzajWplaty;
            var sameRodzajWplatySubType = this.RodzajWplatySubType == wplata.RodzajWplatySubType;
            // All eleven checks must pass. UserData and Id_tytul_wyknawczy play no part, so
            // records that differ only in those two are equal.
            return sameDate && sameDlaKogo && sameOdKogo && sameKsiegaPieniezna && sameOdbiorcaPieniedzy && sameOsobaWplacajaca && samePozaKsiega && sameUznanie && sameKwota && sameRodzajWplaty && sameRodzajWplatySubType;
        }

        public override bool Equals(object? obj)
        {
            var isWplataUnit = obj is IWplataUnit wplata;
            // Any object that is not an IWplataUnit, including null, gives false before the typed
            // overload runs.
            return isWplataUnit && this.Equals((IWplataUnit)obj);
        }

        /// <summary>
        /// Builds a new list and skips null items. Items that implement ICloneable are deep-copied
        /// through Clone, while all other items are shared by reference with the original.
        /// </summary>
        protected List<object?>? CloneUserData()
        {
            var list = new List<object?>();
            foreach (var obj in this.UserData!)
            {
                if (obj == null)
                    continue;
                if (obj is ICloneable)
                    list.Add(((ICloneable) obj).Clone());
                else
                    list.Add(obj);
            }

            return list;
        }

        /// <summary>
        /// Hashes the same fields as Equals with the same normalisation, using the date part of
        /// Data and the amount rounded to two places, so two records that match on those values get
        /// the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            HashCode hashCode;
            hashCode = default(HashCode);
            hashCode.Add(this.Data.Date);
            hashCode.Add(this.DlaKogoPieniadzeNazwaRazem);
            hashCode.Add(this.OdKogoPieniadzeNazwaRazem);
            hashCode.Add(this.Id_ksiega_pieniezna);
            hashCode.Add(this.Id_odbiorca_pieniedzy);
            hashCode.Add(this.Id_osoba_wplacajaca);
            hashCode.Add(this.IsPozaKsiega_aka_UposledzonyWpis);
            hashCode.Add(this.IsUznanie_aka_UposledzonyWpis);
            hashCode.Add(Math.Round(this.Kwota, 2));
            hashCode.Add(this.RodzajWplaty);
            hashCode.Add(this.RodzajWplatySubType);
            var hashCode2 = hashCode.ToHashCode();
            return hashCode2;
        }

        public IWplataUnit MakeClone()
        {
            // Argument order follows the constructor, which takes isUznanie before isPozaKsiega.
            // RodzajWplatySubType and Id_tytul_wyknawczy are not constructor parameters, so they are
            // copied after construction. UserData items are passed through CloneUserData.
            var thisClone = new WplataUnit(
                Kwota,
                Data,
                OdKogoPieniadzeNazwaRazem,
                DlaKogoPieniadzeNazwaRazem,
                Id_osoba_wplacajaca,
                Id_odbiorca_pieniedzy,
                RodzajWplaty,
                Id_ksiega_pieniezna,
                IsUznanie_aka_UposledzonyWpis,
                IsPozaKsiega_aka_UposledzonyWpis,
                CloneUserData()!.Cast<object>().ToArray()
            );
            thisClone.RodzajWplatySubType = RodzajWplatySubType;
            thisClone.Id_tytul_wyknawczy = Id_tytul_wyknawczy;
            return thisClone;
        }

        /// <summary>
        /// The non-generic ICloneable entry point returns the same object that MakeClone builds.
        /// </summary>
        public object Clone()
        {
            return MakeClone();
        }
    }
}
