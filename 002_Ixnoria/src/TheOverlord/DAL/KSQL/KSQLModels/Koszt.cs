/*
 * Entity model for a main-database row holding an amount, an optional link to one Czynnosc and a
 * set of related AdresatPisma rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class Koszt : IKSQLMainDbEntity
    {
        public Koszt()
        {
            // Starts the collection empty, so a new instance can take AdresatPisma entries without
            // a null check.
            AdresatPisma = new HashSet<AdresatPisma>();
        }

        [Column("ident")]
        public int ID { get; set; }
        public int? IdCzynnosci { get; set; }
        public decimal Kwota { get; set; }

        public virtual Czynnosc IdCzynnosciNavigation { get; set; }
        public virtual ICollection<AdresatPisma> AdresatPisma { get; set; }
    }
}
