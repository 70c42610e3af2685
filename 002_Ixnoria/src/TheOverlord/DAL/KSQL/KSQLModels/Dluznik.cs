/*
 * Maps one debtor row to an entity class: scalar properties hold the row's own values, and the
 * virtual properties reference the related case, the related participant and eight child
 * collections. The constructor fills every collection with an empty HashSet, so a debtor created
 * in code can take children straight away. An attribute binds the key property to the Ident
 * column.
 */
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System.Collections.Generic;

#nullable disable

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    /// <summary>
    /// Model danych (genNVarcharMaxDbModelsFiles-onetable) dla tabeli dluznik
    /// </summary>
    public class Dluznik : IUczestnik, IKSQLMainDbEntity, ISprawaLinkable
    {
        public Dluznik()
        {
            // Each collection starts empty rather than null. If a loader or caller later assigns
            // its own collection, that instance replaces the HashSet. Adding the same instance
            // twice to a HashSet keeps a single entry.
            AdresDluznika = new HashSet<AdresDluznika>();
            KosztWSprawie = new HashSet<KosztWSprawie>();
            KontoDluznika = new HashSet<KontoDluznika>();
            NieruchomoscDluznika = new HashSet<NieruchomoscDluznika>();
            PelnomocnikDl = new HashSet<PelnomocnikDl>();
            WierzytelnoscDluznika = new HashSet<WierzytelnoscDluznika>();
            WynagrodzenieDluznika = new HashSet<WynagrodzenieDluznika>();
            ZwolnienieDluznika = new HashSet<ZwolnienieDluznika>();
        }
        /// <summary>
        /// The Column attribute maps ID to the database column named Ident.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Ident")]
        public int ID { get; set; }
        /// <summary>
        /// This key is nullable, so a debtor may exist without a linked case. The participant key
        /// below is a non-nullable int and always carries a value.
        /// </summary>
        public int? IdSprawy { get; set; }
        public int IdUczestnika { get; set; }
        public string SadWlasciwy { get; set; }

        /// <summary>
        /// Every navigation and collection property carries the IgnoreDuringCopying marker, but the
        /// scalar columns above do not.
        /// </summary>
        [Common.Helpers.IgnoreDuringCopying]
        public virtual Sprawa IdSprawyNavigation { get; set; }
        [Common.Helpers.IgnoreDuringCopying]
        public virtual Uczestnik IdUczestnikaNavigation { get; set; }
        [Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<AdresDluznika> AdresDluznika { get; set; }
        [Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<KontoDluznika> KontoDluznika { get; set; }
        [Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<KosztWSprawie> KosztWSprawie { get; set; }
        [Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<NieruchomoscDluznika> NieruchomoscDluznika { get; set; }
        [Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<PelnomocnikDl> PelnomocnikDl { get; set; }
        [Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<WierzytelnoscDluznika> WierzytelnoscDluznika { get; set; }
        [Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<WynagrodzenieDluznika> WynagrodzenieDluznika { get; set; }
        [Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<ZwolnienieDluznika> ZwolnienieDluznika { get; set; }
    }
}
