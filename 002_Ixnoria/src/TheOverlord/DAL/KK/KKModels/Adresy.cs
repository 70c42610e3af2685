/*
 * Maps an address row to an Entity Framework entity. The key column is named "Id adresy", and the
 * street, town, postal code, post office and number fields have no Column attributes, so they map
 * by their property names. Four collection navigation properties expose the rows that point at an
 * address: Osoby rows, through IdAdresStalyNavigation and through IdAdresTymczasowyNavigation,
 * plus NumerRachunku rows and Dluznicy rows. The class supplies a history description and a
 * FlatCopyCreator JSON snapshot, but unlike Adnotacje it has no delete description.
 */
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    /// <summary>
    /// There is no Table attribute here, so EF derives the table name from its own conventions.
    /// </summary>
    [Serializable()]
    public class Adresy : Interfaces.IKKMainDbEntity, IMelnotorDbHistoryable, IIxnoriaDbHistoryable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int16? _skrotLokacji;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ulica;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _miejscowosc;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _kod;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _poczta;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _numer;
        /// <summary>
        /// The collection fields are never initialized in this class, so each stays null until EF
        /// or a caller assigns it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<Osoby> _osoby;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<Osoby> _osobytemp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<NumerRachunku> _numerRachunku;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICollection<Dluznicy> _dluznicy;

        /// <summary>
        /// The column name contains a space, so it must match the database spelling exactly; EF
        /// delimits the identifier when it generates SQL.
        /// </summary>
        [Key]
        [Column("Id adresy")]
        [DescriptionAttribute("Identyfikator adresu")]
        public int ID { get => _id; set => _id = value; }

        /// <summary>
        /// Nullable, so an address can carry no location-kind code at all.
        /// </summary>
        [DescriptionAttribute("Skrócona nazwa rodzaju lokacji np. ul., al.")]
        public Int16? SkrotLokacji { get => _skrotLokacji; set => _skrotLokacji = value; }

        [DescriptionAttribute("Nazwa ulicy")]
        public string Ulica { get => _ulica; set => _ulica = value; }

        [DescriptionAttribute("Miejscowość")]
        public string Miejscowosc { get => _miejscowosc; set => _miejscowosc = value; }

        /// <summary>
        /// Kept as text, so leading zeros and separators in the code survive.
        /// </summary>
        [DescriptionAttribute("Kod pocztowy")]
        public string Kod { get => _kod; set => _kod = value; }

        [DescriptionAttribute("Poczta")]
        public string Poczta { get => _poczta; set => _poczta = value; }
        [DescriptionAttribute("Numer ulicy")]
        public string Numer { get => _numer; set => _numer = value; }


        /// <summary>
        /// Osoby has two references to Adresy. Without distinct InverseProperty names, EF could not
        /// tell which Osoby foreign key feeds which of the two collections.
        /// </summary>
        [InverseProperty("IdAdresStalyNavigation")]
        [IgnoreDuringDFS]
        [IgnoreDuringCopying]
        public virtual ICollection<Osoby> OsobyAdresStalyNavigation { get => _osoby; set => _osoby = value; }


        [InverseProperty("IdAdresTymczasowyNavigation")]
        [IgnoreDuringCopying]
        [IgnoreDuringDFS]
        public virtual ICollection<Osoby> OsobyAdresTymczasowyNavigation { get => _osobytemp; set => _osobytemp = value; }

        /// <summary>
        /// Each collection is paired by name with the matching reference on the other entity, so EF
        /// builds one relationship per pair instead of guessing.
        /// </summary>
        [InverseProperty("IdAdresNavigation")]
        [IgnoreDuringCopying]
        [IgnoreDuringDFS]
        public virtual ICollection<NumerRachunku> NumerRachunkuNavigation { get => _numerRachunku; set => _numerRachunku = value; }

        [InverseProperty("IdAdresDzialalnoscNavigation")]
        [IgnoreDuringCopying]
        [IgnoreDuringDFS]
        public virtual ICollection<Dluznicy> DluznicyNavigation { get => _dluznicy; set => _dluznicy = value; }

        /// <summary>
        /// For example, ID 7 gives adres (id = '7'). The text has no leading Nowa, unlike the
        /// Adnotacje description.
        /// </summary>
        public string GetDescriptionForThirdPartyDbHistory() => $"adres (id = '{ID}')";
        /// <summary>
        /// Returns the FlatCopyCreator.SerializeFlatCopy result for this instance as its JSON
        /// history record.
        /// </summary>
        public string GetJsonForIxnoriaDbHistory()
        {
            return FlatCopyCreator.SerializeFlatCopy(this);
        }
    }
}
