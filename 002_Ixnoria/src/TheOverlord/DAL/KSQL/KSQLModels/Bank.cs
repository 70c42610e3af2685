/*
 * Entity class for a bank row in the KSQL main database, holding the bank's identifier, type and
 * two name columns, and linking to its participant and to the bank accounts that reference it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class Bank : IKSQLMainDbEntity
    {
        public Bank()
        {
            KontoBankowe = new HashSet<KontoBankowe>();
        }

        [Column("Ident")]
        public int ID { get; set; }
        /// <summary>
        /// Unlike the correspondence address, this participant link is non-nullable, so every bank
        /// row carries a participant id.
        /// </summary>
        public int IdUczestnika { get; set; }
        public int? TypBanku { get; set; }
        public string IdentyfikatorBanku { get; set; }
        public string NazwaBanku1 { get; set; }
        public string NazwaBanku2 { get; set; }

        [IgnoreDuringCopying] public virtual Uczestnik IdUczestnikaNavigation { get; set; }
        [IgnoreDuringCopying] public virtual ICollection<KontoBankowe> KontoBankowe { get; set; }
    }
}
