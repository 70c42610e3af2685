/*
 * Holds one row's column values as settable properties plus four collections of related entities,
 * and implements several entity interfaces alongside IDbEntity and IID. The constructor fills
 * every collection, so a freshly built instance can be enumerated or added to without null checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class Pracownik : IKSQLMainDbEntity, IKSQLDbEntity, IDbEntity, IID, IThirdPartyDataDbEntity
    {
        /// <summary>
        /// Starts each collection as an empty HashSet. A setter can still replace one with null
        /// later.
        /// </summary>
        public Pracownik()
        {
            AdresatPisma = new HashSet<AdresatPisma>();
            Czynnosc = new HashSet<Czynnosc>();
            KnPismo = new HashSet<KnPismo>();
            Pismo = new HashSet<Pismo>();
        }

        /// <summary>
        /// Maps ID to a column named ident instead of a column named after the property.
        /// </summary>
        [Column("ident")]
        public int ID { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public int? IdKancelarii { get; set; }
        public string TypPracownika { get; set; }
        public string Haslo { get; set; }
        public int Zablokowany { get; set; }
        public string Skrot { get; set; }
        public int? Hash { get; set; }
        public DateTime? DataZmianyHasla { get; set; }

        [IgnoreDuringCopying]
        public virtual ICollection<AdresatPisma> AdresatPisma { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<Czynnosc> Czynnosc { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<KnPismo> KnPismo { get; set; }
        [IgnoreDuringCopying]
        public virtual ICollection<Pismo> Pismo { get; set; }
    }
}
