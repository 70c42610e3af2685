/*
 * Entity class for a correspondence-address row in the KSQL main database. It holds three name
 * lines, street, house and flat numbers, locality and postal data, with navigations to the owning
 * participant and to each entity type that points at this address. The copy-exclusion attribute
 * marks the navigations apart from the scalar columns.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class AdresDoKorespondencji : IKSQLMainDbEntity
    {
        public AdresDoKorespondencji()
        {
            // Each collection starts as an empty HashSet, so code adding related rows to a fresh
            // instance never meets a null collection.
            AdresDluznika = new HashSet<AdresDluznika>();
            Kancelaria = new HashSet<Kancelaria>();
            KontoBankowe = new HashSet<KontoBankowe>();
            Pelnomocnik = new HashSet<Pelnomocnik>();
            PelnomocnikDl = new HashSet<PelnomocnikDl>();
            Wierzyciel = new HashSet<Wierzyciel>();
        }

        /// <summary>
        /// The key is named ID in code but is mapped to the Ident column.
        /// </summary>
        [Column("Ident")]
        public int ID { get; set; }
        /// <summary>
        /// Nullable, so an address may exist with no participant linked.
        /// </summary>
        public int? IdUczestnika { get; set; }
        public string Nazwa1 { get; set; }
        public string Nazwa2 { get; set; }
        public string Nazwa3 { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrMieszkania { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }
        public int Stan { get; set; }

        [IgnoreDuringCopying] public virtual Uczestnik IdUczestnikaNavigation { get; set; }
        [IgnoreDuringCopying] public virtual ICollection<AdresDluznika> AdresDluznika { get; set; }
        [IgnoreDuringCopying] public virtual ICollection<Kancelaria> Kancelaria { get; set; }
        [IgnoreDuringCopying] public virtual ICollection<KontoBankowe> KontoBankowe { get; set; }
        [IgnoreDuringCopying] public virtual ICollection<Pelnomocnik> Pelnomocnik { get; set; }
        [IgnoreDuringCopying] public virtual ICollection<PelnomocnikDl> PelnomocnikDl { get; set; }
        [IgnoreDuringCopying] public virtual ICollection<Wierzyciel> Wierzyciel { get; set; }
    }
}
