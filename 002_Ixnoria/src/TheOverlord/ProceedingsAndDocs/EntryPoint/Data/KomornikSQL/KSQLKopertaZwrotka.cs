/*
 * Holds one return-envelope record: recipient id, postage cost, dates and dispatch number.
 */
using Ixnoria.Common.Shared.Abstractions;
using System;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL
{
    public class KSQLKopertaZwrotka : ICloneable<KSQLKopertaZwrotka>, ICloneable
    {
        public int IdKopertoZwrotki { get; set; }

        public int? IdUczestnikaAdresata { get; set; }

        public decimal KosztKorespondencji { get; set; }

        public DateTime? DataWyslania { get; set; }

        public DateTime? DataDoreczenia { get; set; }

        public string NumerNadawczy { get; set; }

        /// <summary>
        /// Serves the non-generic interface by returning the typed copy.
        /// </summary>
        public object Clone()
        {
            return MakeClone();
        }

        public KSQLKopertaZwrotka MakeClone()
        {
            // Every property is a value type or an immutable string, so a memberwise copy shares
            // no mutable state.
            var result = (KSQLKopertaZwrotka)MemberwiseClone();

            return result;
        }
    }
}
