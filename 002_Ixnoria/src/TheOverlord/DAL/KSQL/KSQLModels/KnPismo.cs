/*
 * Entity for a row of the main KSQL database that also implements two history interfaces. For the
 * Ixnoria history it serializes itself through FlatCopyCreator. Its description for the
 * third-party history is always empty. The key property ID maps to the "ident" column, and the
 * single navigation property is tagged IgnoreDuringCopying.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class KnPismo : IKSQLMainDbEntity, IMelnotorDbHistoryable, IIxnoriaDbHistoryable
    {
        [Column("ident")]
        public int ID { get; set; }
        public int? IdPracownika { get; set; }
        public int? IdSzablona { get; set; }
        /// <summary>
        /// DataP is a non-nullable DateTime, whereas Termin and DataZakl below are nullable and may
        /// be absent.
        /// </summary>
        public DateTime DataP { get; set; }
        /// <summary>
        /// Koszt is decimal, so it keeps exact base-10 values rather than binary floating-point
        /// approximations.
        /// </summary>
        public decimal Koszt { get; set; }
        public string TypSprawy { get; set; }
        public int NrSprawy { get; set; }
        public int RokSprawy { get; set; }
        public string Stan { get; set; }
        public string StanKop { get; set; }
        public string StanZwr { get; set; }
        public string StanPtw { get; set; }
        public string Nazwa1 { get; set; }
        public string Nazwa2 { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string Miejscowosc { get; set; }
        public string TypListu { get; set; }
        public string Poczta { get; set; }
        public string KodPocztowy { get; set; }
        public DateTime? Termin { get; set; }
        public int? IdAdrPsm { get; set; }
        public string Sygnatura { get; set; }
        public string StanPsm { get; set; }
        public int? RolaAdresata { get; set; }
        public int? WagaListu { get; set; }
        public DateTime? DataZakl { get; set; }
        public int? Gabaryt { get; set; }
        public int? IdZakl { get; set; }
        public int? KodZagraniczny { get; set; }
        public string Kraj { get; set; }
        public int? FormatPrzesylki { get; set; }

        [IgnoreDuringCopying]
        public virtual Pracownik IdPracownikaNavigation { get; set; }

        /// <summary>
        /// Returns the same empty description for every instance, whatever its field values.
        /// </summary>
        public string GetDescriptionForThirdPartyDbHistory()
        {
            return "";
        }

        /// <summary>
        /// Builds the JSON fresh on each call from the instance's property values at that moment,
        /// so changes made before the call are included.
        /// </summary>
        public string GetJsonForIxnoriaDbHistory()
        {
            return FlatCopyCreator.SerializeFlatCopy(this);
        }
    }
}
