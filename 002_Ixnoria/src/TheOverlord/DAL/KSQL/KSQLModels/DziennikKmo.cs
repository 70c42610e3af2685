/*
 * Holds one journal entry row and lets it be recorded in a history table. One method turns the
 * entity into a short case-signature text and the other into a JSON payload. Scanned documents can
 * be attached in memory without being part of the table mapping.
 */
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using Dapper.FluentMap.Dommel.Mapping;
using System;

#nullable disable

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    /// <summary>
    /// Model danych (genNVarcharMaxDbModelsFiles-onetable) dla tabeli dziennik_kmo
    /// </summary>
    public class DziennikKmo : IKSQLMainDbEntity, IMelnotorDbHistoryable
    {
        /// <summary>
        /// Binds the key to the lowercase ident column.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ident")]
        public int ID { get; set; }
        public int IdPracownika { get; set; }
        public int? NrSprawy { get; set; }
        public short KorespondencjaOtrzymywana { get; set; }
        public DateTime Data0 { get; set; }
        public string NrPismaWplywajacego { get; set; }
        public string ZwiezlaTresc { get; set; }
        public string Adresacija { get; set; }
        public int? Rok { get; set; }
        public int? Skreslic { get; set; }
        public int? Poz { get; set; }
        public int? KorespondencjaZUrzedu { get; set; }

        /// <summary>
        /// NotMapped keeps this array out of the table mapping. It has no initializer, so it stays
        /// null until code assigns it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [IgnoreDuringCopying]
        public SkanowaneDokumenty[] SkanowaneDokumentynavigation { get; set; }

        /// <summary>
        /// OPIS obiektu do Tabeli IxnoriaDbHistory
        /// (pole ThirdPartyObjectDescription)
        /// </summary>
        /// <returns></returns>
        public string GetDescriptionForThirdPartyDbHistory()
        {
            // A null number formats as empty text. For example, NrSprawy 12 with Rok null yields
            // "KMO: sygnatura akt:12/".
            return $"KMO: sygnatura akt:{NrSprawy}/{Rok}";
        }

        /// <summary>
        /// Obiekt serializowany do Tabeli IxnoriaDbHistory
        /// (pole ThirdPartyObjectJson w bazie)
        /// </summary>
        /// <returns></returns>
        public string GetJsonForIxnoriaDbHistory()
        {
            // The entity itself is passed, so the result reflects property values at call time,
            // including whether the unmapped document array is set.
            return FlatCopyCreator.SerializeFlatCopy(this);
        }
    }
}
