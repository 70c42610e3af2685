/*
 * Represents one stored ledger-style entry tied to a case, holding its identifiers, dates and
 * amounts, plus navigation links to related records. It serializes a flat copy of itself as JSON
 * for history. It also derives extra facts on demand: whether the entry is a reversal, judged from
 * its text, and who paid and by which enforcement method, both read from the first linked payer
 * record.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class Ksp : IHistoryable, IIxnoriaDbHistoryable, IMelnotorDbHistoryable, IKSQLMainDbEntity, ISprawaLinkable
    {
        /// <summary>
        /// New instances start flagged as downloaded from the database, and three of the five
        /// collections start empty; RataKsp and ZlecenieKsp stay null until assigned.
        /// </summary>
        public Ksp()
        {
            IsDownloadedFromDB = true;
            KosztWKsp = new HashSet<KosztWKsp>();
            KspWplacajacy = new HashSet<KspWplacajacy>();
            NaleznoscKsp = new HashSet<NaleznoscKsp>();
        }

        /// <summary>
        /// The key property maps to the column named "ident" rather than to a column named after
        /// the property.
        /// </summary>
        [Column("ident")]
        public int ID { get; set; }

        public int? IdSprawy { get; set; }
        public int? NrUstawy { get; set; }
        public int? TypSprawy { get; set; }
        public int? NrSprawy { get; set; }
        public string LiteraSprawy { get; set; }
        public int? RokSprawy { get; set; }
        public int? IdCzynnosci { get; set; }
        public int? Uwzg { get; set; }
        public int? Operacja { get; set; }
        public string TrescKsp { get; set; }
        public int Lp { get; set; }
        public int Rok { get; set; }
        public DateTime DataKsiegowania { get; set; }
        public DateTime DataUstStanu { get; set; }
        public decimal SumaPrzychodu { get; set; }
        public decimal SumaRozchodu { get; set; }
        public decimal OplatyNowe7 { get; set; }
        public decimal Kms { get; set; }
        public decimal Km { get; set; }
        public decimal Kmp { get; set; }
        public decimal DluznikWplata { get; set; }
        public decimal OplWieWpl { get; set; }
        public decimal OplWiePobr { get; set; }
        public decimal OplStaleWpl { get; set; }
        public decimal ZalWydWpl { get; set; }
        public decimal OplWieSpl { get; set; }
        public decimal OplStaleSpl { get; set; }
        public decimal ZalWydSpl { get; set; }
        public int Akceptacja { get; set; }
        public int? IdPracIn { get; set; }
        public DateTime? DataPracIn { get; set; }
        public decimal Gotowka { get; set; }
        public decimal PrzejazdyWierz { get; set; }
        public decimal Vat { get; set; }
        public decimal Um { get; set; }

        [IgnoreDuringCopying]
        public virtual Czynnosc IdCzynnosciNavigation { get; set; }
        [IgnoreDuringCopying]
        public virtual Sprawa IdSprawyNavigation { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<KosztWKsp> KosztWKsp { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<KspWplacajacy> KspWplacajacy { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<NaleznoscKsp> NaleznoscKsp { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<RataKsp> RataKsp { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<ZlecenieKsp> ZlecenieKsp { get; set; }

        /// <summary>
        /// Third-party history gets an empty description for this entity.
        /// </summary>
        public string GetDescriptionForThirdPartyDbHistory() => "";

        public string GetJsonForIxnoriaDbHistory()
        {
            // The navigation properties above carry IgnoreDuringCopying, so they are marked to be
            // left out of this flat JSON copy.
            return FlatCopyCreator.SerializeFlatCopy(this);
        }

        [IgnoreDuringCopying]
        [NotMapped]
        public bool IsPozycjaStornowana => TrescKsp?.ToLower()?.Contains("storno") ?? false;

        /// <summary>
        /// This flag is not mapped, so it is never written to the database.
        /// </summary>
        [NotMapped]
        public bool IsDownloadedFromDB { get; set; }

        public EKtoWplacaType GetTypWplacajacego()
        {
            // Only the first payer record is used; with no record, both arguments are null and the
            // result is Inne.
            var ktoWplaca = KspWplacajacy?.FirstOrDefault();
            return Convert(ktoWplaca?.Typ, ktoWplaca?.IdUczestnikaNavigation?.TypUczestnika);
        }

        public ESposobEgzekucji GetSposobEgzekucji()
        {
            // The secondary payer code of the first payer may be null; the converter then decides
            // the method.
            var znak2Wplacajacego = KspWplacajacy?.FirstOrDefault()?.Typ2;
            return KSQLCommonEnumConverters.GetSposobEgzekucjiForKoszt(znak2Wplacajacego);
        }

        /// <summary>
        /// For example, payer type 2 with participant type 7 gives Sad, type 2 with any other
        /// participant type gives Wierzyciel, and null or unknown types give Inne.
        /// </summary>
        private EKtoWplacaType Convert(int? typWplacajacegoFromDB, int? typUczestnikaFromDB)
        {
            switch (typWplacajacegoFromDB)
            {
                case 1: return EKtoWplacaType.Dluznik;
                case 2 when typUczestnikaFromDB == 7: return EKtoWplacaType.Sad;
                case 2: return EKtoWplacaType.Wierzyciel;
                default: return EKtoWplacaType.Inne;
            }
        }
    }
}
