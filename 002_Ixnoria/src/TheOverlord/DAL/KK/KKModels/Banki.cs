/*
 * Maps a bank branch row to an Entity Framework entity. It has a key column named Id plus plain
 * settlement-number, type, address and name fields that map by property name. It implements only
 * IKKMainDbEntity, so unlike Adnotacje and Adresy it has no navigation properties, no history
 * description and no JSON snapshot method.
 */
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    /// <summary>
    /// There is no Table attribute here, so EF takes the table name from its conventions.
    /// </summary>
    [Serializable()]
    public class Banki : Interfaces.IKKMainDbEntity
    {
        /// <summary>
        /// Backing fields are hidden from the debugger, so each value shows once, through its
        /// property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        /// <summary>
        /// Settlement numbers are stored as strings, so leading zeros are kept.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nrRozliczeniowy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nrRozliczeniowyCentraliBanku;
        /// <summary>
        /// Nullable, so a row without a bank type loads as null rather than failing.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _typBanku;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _miejscowosc;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _adres;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nrMieszkania;
        /// <summary>
        /// Declared as int? here but as Int16? in Adresy, so copying this value into an address
        /// needs an explicit cast.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _skrotLokacji;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _kodPocztowy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pocztaMiejscowosc;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nazwaBanku;

        /// <summary>
        /// The property is ID while the column is Id; the Column attribute keeps the two bound
        /// whatever EF's naming rules are.
        /// </summary>
        [Key]
        [Column("Id")]
        [DescriptionAttribute("Identyfikator banku")]
        public int ID { get => _id; set => _id = value; }

        [DescriptionAttribute("Numer rozliczeniowy oddziału banku")]
        public string NrRozliczeniowy { get => _nrRozliczeniowy; set => _nrRozliczeniowy = value; }

        [DescriptionAttribute("Numer rozliczeniowy centrali banku")]
        public string NrRozliczeniowyCentraliBanku { get => _nrRozliczeniowyCentraliBanku; set => _nrRozliczeniowyCentraliBanku = value; }

        [DescriptionAttribute("Typ banku")]
        public int? TypBanku { get => _typBanku; set => _typBanku = value; }

        [DescriptionAttribute("Miejscowość, w której znajduje się oddział banku")]
        public string Miejscowosc { get => _miejscowosc; set => _miejscowosc = value; }

        [DescriptionAttribute("Ulica, na której znajduje się oddział banku")]
        public string Adres { get => _adres; set => _adres = value; }

        [DescriptionAttribute("Numer ulicy, na której znajduje się oddział banku")]
        public string NrMieszkania { get => _nrMieszkania; set => _nrMieszkania = value; }

        [DescriptionAttribute("Skrócona nazwa rodzaju lokacji np.ul., al. adresu oddziału banku")]
        public int? SkrotLokacji { get => _skrotLokacji; set => _skrotLokacji = value; }

        [DescriptionAttribute("Kod pocztowy adresu oddziału banku")]
        public string KodPocztowy { get => _kodPocztowy; set => _kodPocztowy = value; }

        [DescriptionAttribute("Poczta adresu oddziału banku")]
        public string PocztaMiejscowosc { get => _pocztaMiejscowosc; set => _pocztaMiejscowosc = value; }

        [DescriptionAttribute("Nazwa oddziału banku")]
        public string NazwaBanku { get => _nazwaBanku; set => _nazwaBanku = value; }
    }
}
