/*
 * Describes one participant row of the KSQL database. Scalar properties hold names, address,
 * contact data, identifiers and dates, while a virtual reference and virtual collections link the
 * participant to related entities. The constructor fills every collection with an empty HashSet,
 * so a new instance can take related items at once without null checks. Each navigation member
 * carries IgnoreDuringCopying. The one computed property, NazwaRazem, is also kept out of JSON and
 * out of the database mapping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.Utils.ExtensionMethods;
using Newtonsoft.Json;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    /// <summary>
    /// Uczestnicy
    /// </summary>
    public class Uczestnik : IKSQLMainDbEntity, IThirdPartyDataDbEntity
    {
        /// <summary>
        /// The empty sets only guard a freshly constructed object. Every setter is public, so a
        /// loader or caller can still replace a collection with another instance or with null.
        /// </summary>
        public Uczestnik()
        {
            this.AdresDoKorespondencji = new HashSet<AdresDoKorespondencji>();
            this.AdresatPisma = new HashSet<AdresatPisma>();
            this.Bank = new HashSet<Bank>();
            this.Dluznik = new HashSet<Dluznik>();
            this.InverseIdUsNavigation = new HashSet<Uczestnik>();
            this.Kancelaria = new HashSet<Kancelaria>();
            this.KontoUczestnika = new HashSet<KontoUczestnika>();
            this.KspWplacajacy = new HashSet<KspWplacajacy>();
            this.NieruchomoscUczestnika = new HashSet<NieruchomoscUczestnika>();
            this.Pelnomocnik = new HashSet<Pelnomocnik>();
            this.PelnomocnikDl = new HashSet<PelnomocnikDl>();
            this.Wierzyciel = new HashSet<Wierzyciel>();
            this.Wierzytelnosc = new HashSet<Wierzytelnosc>();
            this.WierzytelnoscUczestnika = new HashSet<WierzytelnoscUczestnika>();
            this.WynagrodzenieIdPobierajacegoNavigation = new HashSet<Wynagrodzenie>();
            this.WynagrodzenieIdWyplacajacegoNavigation = new HashSet<Wynagrodzenie>();
            this.SprawyKtorePrzekazanoDoUczestnikaNavigation = new HashSet<Sprawa>();
            this.SprawyKtorePrzekazanoOdUczestnikaNavigation = new HashSet<Sprawa>();
        }

        /// <summary>
        /// The property name ID differs from the stored column name. The Column attribute maps it
        /// to ident; without it, the mapping would look for a column named after the property.
        /// </summary>
        [Column("ident")]
        public int ID { get; set; }
        public string NazwaUczestnika { get; set; }
        public string Nazwa1 { get; set; }
        public string Nazwa2 { get; set; }
        public string Nazwa3 { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrMieszkania { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }
        /// <summary>
        /// TypUczestnika is a plain int and so always has a value, while TypDokumentuTozsamosci
        /// below is nullable and may be absent.
        /// </summary>
        public int TypUczestnika { get; set; }
        public string Pesel { get; set; }
        public string Regon { get; set; }
        public string Nip { get; set; }
        /// <summary>
        /// Both dates are nullable, so an unknown date is stored as null rather than as a default
        /// DateTime.
        /// </summary>
        public DateTime? DataKoncowa { get; set; }
        public DateTime? DataUrodzenia { get; set; }
        public string NrDokumentuTozsamosci { get; set; }
        public string NazwaUsc { get; set; }
        public string Email2 { get; set; }
        public int? TypDokumentuTozsamosci { get; set; }
        public string EfakturyEmail { get; set; }
        /// <summary>
        /// Nullable, so a participant may have no such link; IdUsNavigation is the Uczestnik object
        /// beside this value.
        /// </summary>
        public int? IdUs { get; set; }

        [IgnoreDuringCopying]
        public virtual Uczestnik IdUsNavigation { get; set; }

        [IgnoreDuringCopying]
        public virtual ICollection<AdresDoKorespondencji> AdresDoKorespondencji { get; set; }

        [IgnoreDuringCopying]
        public virtual ICollection<AdresatPisma> AdresatPisma { get; set; }

        [IgnoreDuringCopying]
        public virtual ICollection<Bank> Bank { get; set; }

        [IgnoreDuringCopying]
        public virtual ICollection<Dluznik> Dluznik { get; set; }

        /// <summary>
        /// Holds Uczestnik entries like the class itself, the collection counterpart of the
        /// IdUsNavigation reference.
        /// </summary>
        [IgnoreDuringCopying]
        public virtual ICollection<Uczestnik> InverseIdUsNavigation { get; set; }

        [IgnoreDuringCopying]
        public virtual ICollection<Kancelaria> Kancelaria { get; set; }

        [IgnoreDuringCopying]
        public virtual ICollection<KspWplacajacy> KspWplacajacy { get; set; }

        [IgnoreDuringCopying]
        public virtual ICollection<KontoUczestnika> KontoUczestnika { get; set; }

        [IgnoreDuringCopying]
        public virtual ICollection<NieruchomoscUczestnika> NieruchomoscUczestnika { get; set; }

        [IgnoreDuringCopying]
        public virtual ICollection<Pelnomocnik> Pelnomocnik { get; set; }

        [IgnoreDuringCopying]
        public virtual ICollection<PelnomocnikDl> PelnomocnikDl { get; set; }

        [IgnoreDuringCopying]
        public virtual ICollection<Wierzyciel> Wierzyciel { get; set; }

        [IgnoreDuringCopying]
        public virtual ICollection<Wierzytelnosc> Wierzytelnosc { get; set; }

        [IgnoreDuringCopying]
        public virtual ICollection<WierzytelnoscUczestnika> WierzytelnoscUczestnika { get; set; }

        /// <summary>
        /// Two Wynagrodzenie collections are kept apart, one per navigation, so items of one must
        /// not be moved into the other.
        /// </summary>
        [IgnoreDuringCopying]
        public virtual ICollection<Wynagrodzenie> WynagrodzenieIdPobierajacegoNavigation { get; set; }

        [IgnoreDuringCopying]
        public virtual ICollection<Wynagrodzenie> WynagrodzenieIdWyplacajacegoNavigation { get; set; }

        /// <summary>
        /// Null parts concatenate as empty strings, so Nazwa1 "Jan", Nazwa2 null and Nazwa3
        /// "Kowalski" first form "Jan  Kowalski" with a double space before ClearMultipleSpacebars
        /// runs. The result is only computed, never stored or serialized.
        /// </summary>
        [JsonIgnore]
        [IgnoreDuringCopying]
        [NotMapped]
        public string NazwaRazem => (Nazwa1 + " " + Nazwa2 + " " + Nazwa3).ClearMultipleSpacebars();

        /// <summary>
        /// Like the Wynagrodzenie pair, these two Sprawa collections share an element type but are
        /// separate sets for separate navigations.
        /// </summary>
        [IgnoreDuringCopying]
        public virtual ICollection<Sprawa> SprawyKtorePrzekazanoDoUczestnikaNavigation { get; set; }

        [IgnoreDuringCopying]
        public virtual ICollection<Sprawa> SprawyKtorePrzekazanoOdUczestnikaNavigation { get; set; }
    }
}
