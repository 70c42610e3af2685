/*
 * Holds one annotation row tied to an optional case and lets it be written to a history table as a
 * short text plus JSON. Every column except the key is nullable, so any field may be absent after
 * a read.
 */
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;

#nullable disable

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    /// <summary>
    /// Model danych (genNVarcharMaxDbModelsFiles-onetable) dla tabeli esad_adnotacje
    /// </summary>
    public class EsadAdnotacje : IKSQLMainDbEntity, IMelnotorDbHistoryable, ISprawaLinkable
    {
        /// <summary>
        /// Maps ID to the lowercase ident column.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ident")]
        public int ID { get; set; }
        public int? IdSprawy { get; set; }
        public int? IdTytulu { get; set; }
        public int? IdAdnotacji { get; set; }
        public DateTime? DataCzynnosci { get; set; }
        public string Adnotacja { get; set; }
        public decimal? Kwota { get; set; }
        public int? Status { get; set; }
        public int? Typ { get; set; }
        public string OznaczeniePaczki { get; set; }
        public string Opis { get; set; }
        public int? IdKancelarii { get; set; }
        public int? IdPracownika { get; set; }
        public DateTime? DataZakl { get; set; }
        public DateTime? DataWyslania { get; set; }

        /// <summary>
        /// Unlike IdSprawy, this navigation carries the IgnoreDuringCopying marker.
        /// </summary>
        [IgnoreDuringCopying]
        public virtual Sprawa IdSprawyNavigation { get; set; }

        /// <summary>
        /// OPIS obiektu do Tabeli IxnoriaDbHistory
        /// (pole ThirdPartyObjectDescription)
        /// </summary>
        /// <returns></returns>
        public string GetDescriptionForThirdPartyDbHistory()
        {
            // Interpolation formats Kwota and DataZakl with the current culture and turns nulls
            // into empty text. For example, Adnotacja "X", Kwota 12.5 and DataZakl null give
            // "E-Sąd: adnotacja:X, kwota:12.5, data zaklejenia:" under a culture that uses a dot
            // separator.
            return $"E-Sąd: adnotacja:{Adnotacja}, kwota:{Kwota}, data zaklejenia:{DataZakl}";
        }

        /// <summary>
        /// Obiekt serializowany do Tabeli IxnoriaDbHistory
        /// (pole ThirdPartyObjectJson w bazie)
        /// </summary>
        /// <returns></returns>
        public string GetJsonForIxnoriaDbHistory()
        {
            // The live instance is handed over, so the JSON captures values as they stand when
            // this is called.
            return FlatCopyCreator.SerializeFlatCopy(this);
        }
    }
}
