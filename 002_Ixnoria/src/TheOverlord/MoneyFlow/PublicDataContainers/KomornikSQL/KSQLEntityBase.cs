/*
 * Serializable data holders for KSQL records. The base class carries an identifier and a posting
 * date. KSQLKsiegaPieniezna derives from it and adds book number and year, payer details, reversal
 * state and a decimal breakdown. KSQLKspWplacajacy and KSQLKwota stand alone and do not inherit
 * the base.
 */
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL
{
    [Serializable]
    public class KSQLEntityBase : IKSQLEntityBase
    {
        public int Ident { get; set; }
        public DateTime DataKsiegowania { get; set; }
    }

    #region Ksiega
    [Serializable]
    public class KSQLKsiegaPieniezna : KSQLEntityBase
    {
        public int NumerKsiegi { get; set; }
        public int RokKsiegi { get; set; }
        public decimal SumaPrzychodu { get; set; }
        public string NazwaWplacajacego { get; set; }
        public int Id_uczestnika { get; set; }
        /// <summary>
        /// Nullable, so an entry may exist without a linked Czynnosci record.
        /// </summary>
        public int? Id_Czynnosci { get; set; }
        /// <summary>
        /// Entries count as not reversed unless a caller sets this flag.
        /// </summary>
        public bool IsPozycjaStornowana { get; set; } = false;
        public Ixnoria.Common.Shared.Abstractions.Enums.EKtoWplacaType TypWplacajacego { get; set; }
        public Ixnoria.Common.Shared.Abstractions.Enums.ESposobEgzekucji SposobEgzekucji { get; set; }

        /// <summary>
        /// Separate decimal components of the entry. Nothing here ties their total to
        /// SumaPrzychodu.
        /// </summary>
        public decimal Kms { get; set; }
        public decimal Km { get; set; }
        public decimal Kmp { get; set; }
        public decimal ZaliczkaNaOplatyStale { get; set; }
        public decimal Vat { get; set; }
        public decimal ZaliczkaNaWydatki { get; set; }
        public decimal SplataZaliczkiNaOplaty { get; set; }
        public decimal SplataZaliczkiNaOplatyStale { get; set; }
    }
    #endregion

    /// <summary>
    /// Does not derive from KSQLEntityBase, so it has no DataKsiegowania.
    /// </summary>
    [Serializable]
    public class KSQLKspWplacajacy
    {
        public int Ident { get; set; }
        public int IdKsp { get; set; }
        /// <summary>
        /// IdUczestnika and Typ may be null, and Uczestnik has no initializer, so it stays null
        /// unless it is assigned.
        /// </summary>
        public int? IdUczestnika { get; set; }
        public int? Typ { get; set; }
        public KSQLUczestnik Uczestnik { get; set; }
    }

    public class KSQLKwota
    {
        public int Id { get; set; }
        public decimal Wartosc { get; set; }
        public int TypKwoty { get; set; }
        public DateTime DataWymagalnosciKwoty { get; set; }
        public int? Waluta { get; set; }
        public int? IdTytulu { get; set; }
        /// <summary>
        /// No initializer, so Odsetki is null until it is set, rather than an empty array.
        /// </summary>
        public KSQLOdsetki[] Odsetki { get; set; }
    }

}
