/*
 * Maps one row of the adnotacje table to an Entity Framework entity. Each property is bound to a
 * snake_case column by a Column attribute and stored in a private backing field. The nullable
 * IdSprawy column links the row to a Sprawy case through IdSprawyNavigation, so an annotation can
 * also exist without any case. Three small methods supply the texts the history interfaces ask
 * for: a creation description and a deletion description, both built from ID, and a JSON snapshot
 * produced by FlatCopyCreator.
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
    /// The Table attribute fixes the table name, so renaming the class does not change which table
    /// is queried. Serializable makes the private fields below, not the properties, the serialized
    /// state.
    /// </summary>
    [Table("adnotacje")]
    [Serializable()]
    public class Adnotacje : IKKMainDbEntity, IKKDbHistoryable, IMelnotorDbHistoryable, IIxnoriaDbHistoryable, ISprawaLinkable
    {
        /// <summary>
        /// Backing fields are hidden from the debugger, so each value shows once, through its
        /// property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _idSprawy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _dataOdnotowania;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _dataCzynnosci;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _uzytkownik;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int16 _nrStanowiska;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int16 _typCzynnosci;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _opis;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _czyWyslana;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _kwota;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _paczka;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Sprawy _idSprawyNavigation;

        /// <summary>
        /// Primary key mapped to id_adnotacja. Both description methods print it, so they show
        /// whatever ID holds at the moment they are called.
        /// </summary>
        [Key]
        [DescriptionAttribute("Identyfikator adnotacji w bazie danych")]
        [Column("id_adnotacja")]
        public int ID { get => _id; set => _id = value; }


        /// <summary>
        /// Nullable foreign key behind IdSprawyNavigation; null means the annotation belongs to no
        /// case, which makes the relationship optional.
        /// </summary>
        [Column("id_sprawa")]
        [DescriptionAttribute("Identyfikator sprawy, w której występuje dana adnotacja")]
        public int? IdSprawy { get => _idSprawy; set => _idSprawy = value; }

        [Column("data_odnotowania")]
        [DescriptionAttribute("Data zapisania adnotacji w esądzie")]
        public DateTime? DataOdnotowania { get => _dataOdnotowania; set => _dataOdnotowania = value; }

        [Column("data_czynnosci")]
        [DescriptionAttribute("Data podjęcia czynności, której dotyczy dana adnotacji")]
        public DateTime? DataCzynnosci { get => _dataCzynnosci; set => _dataCzynnosci = value; }

        [Column("uzytkownik")]
        [DescriptionAttribute("Nazwa użytkownika programu Kancelaria Komornika, który wprowadził daną adnotację do systemu")]
        public string Uzytkownik { get => _uzytkownik; set => _uzytkownik = value; }

        [Column("nr_stanowiska")]
        [DescriptionAttribute("Numer stanowiska, przy którym pracuje pracownik, który wprowadził daną adnotację do systemu")]
        public Int16 NrStanowiska { get => _nrStanowiska; set => _nrStanowiska = value; }

        [Column("typ_czynnosci")]
        [DescriptionAttribute("Typ czynności dokonanej w adnotacji")]
        public Int16 TypCzynnosci { get => _typCzynnosci; set => _typCzynnosci = value; }

        [Column("opis")]
        [DescriptionAttribute("Opis dokonanej czynności")]
        public string Opis { get => _opis; set => _opis = value; }


        [Column("czy_wyslana")]
        [DescriptionAttribute("Informacja czy adnotacja została wysłana do esądu")]
        public bool CzyWyslana { get => _czyWyslana; set => _czyWyslana = value; }

        [Column("kwota")]
        [DescriptionAttribute("Kwota powiązana z adnotacją")]
        public double Kwota { get => _kwota; set => _kwota = value; }

        [Column("paczka")]
        [DescriptionAttribute("Numer paczki, w której wysłana została dana adnotacja")]
        public int Paczka { get => _paczka; set => _paczka = value; }


        /// <summary>
        /// ForeignKey names IdSprawy as the scalar key, and InverseProperty pairs this reference
        /// with the AdnotacjeNavigation collection on Sprawy, so EF treats both sides as one
        /// relationship. Virtual lets EF put a lazy-loading proxy here when that feature is
        /// enabled.
        /// </summary>
        [ForeignKey("IdSprawy")]
        [IgnoreDuringCopying]
        [InverseProperty("AdnotacjeNavigation")]
        [IgnoreDuringDFS]
        public virtual Sprawy IdSprawyNavigation { get => _idSprawyNavigation; set => _idSprawyNavigation = value; }

        /// <summary>
        /// Interpolates ID into fixed Polish text; for example, ID 42 gives Nowa adnotacja sprawy
        /// (id = '42').
        /// </summary>
        public string GetDescriptionForThirdPartyDbHistory() => $"Nowa adnotacja sprawy (id = '{ID}')";


        /// <summary>
        /// Same pattern without the leading word Nowa; for example, ID 42 gives adnotacja sprawy
        /// (id = '42').
        /// </summary>
        public string GetDescriptionForDelete() => $"adnotacja sprawy (id = '{ID}')";
        /// <summary>
        /// Returns whatever FlatCopyCreator.SerializeFlatCopy produces for this instance as the
        /// entity's JSON history record.
        /// </summary>
        public string GetJsonForIxnoriaDbHistory()
        {
            return FlatCopyCreator.SerializeFlatCopy(this);
        }
    }
}
