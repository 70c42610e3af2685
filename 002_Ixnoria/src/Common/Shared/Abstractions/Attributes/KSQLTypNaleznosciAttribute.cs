using System;

namespace Ixnoria.Common.Shared.Abstractions.Attributes
{
    /// <summary>
    /// Ties a member to a receivable type kept in step with KSQL.
    /// </summary>
    public class KSQLTypNaleznosciAttribute : Attribute
    {
        private readonly ETypNaleznosciKSQL typNaleznosci;

        /// <summary>
        /// Dummy enum extension of the one found in KSQL. If an enum is extended in the source (KSQL) code NEVER forget to update this one to keep it in sync up
        /// </summary>
        public enum ETypNaleznosciKSQL
        {
            /// <summary>
            /// The numbers are given explicitly and matter; members without a value count on from
            /// the previous one.
            /// </summary>
            Podstawowy = 1,
            Rata,
            /// <summary>
            /// Rata is 2, so RataFAL is 8; the values 3 to 7 are unused.
            /// </summary>
            RataFAL = Rata + 6,
            SplataZaliczkiNaOplateStosunkowa = 10,
            /// <summary>
            /// Counts on from 10: this member is 11, the next 12 and SplataPodatkuVat 13.
            /// </summary>
            SplataZaliczkiNaOplatyStale,
            SplataZaliczkiNaWydatki,
            SplataPodatkuVat
        }

        public KSQLTypNaleznosciAttribute(ETypNaleznosciKSQL typNaleznosci)
        {
            this.typNaleznosci = typNaleznosci;
        }

        public ETypNaleznosciKSQL TypNaleznosci { get { return typNaleznosci; } }
    }
}
