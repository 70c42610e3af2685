/*
 * Holds a case's status as two pairs of raw states, one as read from the database and one as
 * processed, and derives from each pair the current state and how the case ended. Every derived
 * property is marked JsonIgnore, so only the raw states, the amount, the finality date and the
 * change history are serialized. IsCzynna and GetSposobZakonczenia prefer the processed ending and
 * fall back to the database one when no processed ending exists.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Newtonsoft.Json;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class StatusSprawy : IStatusSprawy
    {

        public StatusSprawy()
        {
            StanDodatkowySprawy_FromDB = null;
            StanDodatkowySprawy_Processed = null;
            KwotaPrzekazanaWierzycielowiEgzekucjaCzesciowoBezskuteczna = null;
            // Starting with an empty list lets GetLatestDataZmianyStanu and the read-only
            // interface view work before any change is recorded.
            HistoriaZmianStanuSprawy = new List<StanSprawyChange>();
        }

        public virtual EStanSprawy StanGlownySprawy_FromDB { get; set; }

        [JsonIgnore]
        public virtual ESposobZakonczeniaSprawy SposobZakonczenia_StanGlownySprawy_FromDB
        {
            get
            {
                // The database main state is a non-nullable enum, so the lookup always receives a
                // value, and .Value unwraps its result.
                return GetSposobZakonczeniaSprawy(StanGlownySprawy_FromDB).Value;
            }
        }

        public virtual EStanSprawy? StanDodatkowySprawy_FromDB { get; set; }

        [JsonIgnore]
        public virtual ESposobZakonczeniaSprawy? SposobZakonczenia_StanDodatkowySprawy_FromDB
        {
            get
            {
                return GetSposobZakonczeniaSprawy(StanDodatkowySprawy_FromDB);
            }
        }

        [JsonIgnore]
        public virtual EStanSprawy StanAktualnySprawy_FromDB
        {
            get
            {
                // GetStanAktualny returns null only for a null main state, and the database main
                // state cannot be null, so .Value here does not hit a missing value.
                return GetStanAktualny(StanGlownySprawy_FromDB, StanDodatkowySprawy_FromDB).Value;
            }
        }

        [JsonIgnore]
        public virtual ESposobZakonczeniaSprawy SposobZakonczenia_StanAktualnySprawy_FromDB
        {
            get
            {
                return GetSposobZakonczeniaSprawy(StanAktualnySprawy_FromDB).Value;
            }
        }

        public virtual EStanSprawy? StanGlownySprawy_Processed { get; set; }

        [JsonIgnore]
        public virtual ESposobZakonczeniaSprawy? SposobZakonczenia_StanGlownySprawy_Processed
        {
            get
            {
                return GetSposobZakonczeniaSprawy(StanGlownySprawy_Processed);
            }
        }

        public virtual EStanSprawy? StanDodatkowySprawy_Processed { get; set; }

        [JsonIgnore]
        public virtual ESposobZakonczeniaSprawy? SposobZakonczenia_StanDodatkowySprawy_Processed
        {
            get
            {
                return GetSposobZakonczeniaSprawy(StanDodatkowySprawy_Processed);
            }
        }

        [JsonIgnore]
        public virtual EStanSprawy? StanAktualnySprawy_Processed
        {
            get
            {
                // This is null whenever no processed main state is set, even if a processed
                // additional state exists.
                return GetStanAktualny(StanGlownySprawy_Processed, StanDodatkowySprawy_Processed);
            }
        }

        [JsonIgnore]
        public virtual ESposobZakonczeniaSprawy? SposobZakonczenia_StanAktualnySprawy_Processed
        {
            get
            {
                return GetSposobZakonczeniaSprawy(StanAktualnySprawy_Processed);
            }
        }

        public virtual decimal? KwotaPrzekazanaWierzycielowiEgzekucjaCzesciowoBezskuteczna { get; set; }

        public virtual DateTime? DataPrawomocnosci { get; set; }

        public virtual List<StanSprawyChange> HistoriaZmianStanuSprawy { get; set; }
        /// <summary>
        /// The explicit interface view wraps the same list rather than copying it, and it is null
        /// when the list has been set to null.
        /// </summary>
        IReadOnlyList<IStanSprawyChange> IStatusSprawy.HistoriaZmianStanuSprawy => HistoriaZmianStanuSprawy?.AsReadOnly();

        public virtual DateTime GetLatestDataZmianyStanu()
        {
            // Takes the latest DataZmiany across the history; GetValueOrDefault turns a missing
            // maximum, as for an empty history, into default DateTime.
            return HistoriaZmianStanuSprawy.Max(w => w.DataZmiany).GetValueOrDefault();
        }

        public virtual bool IsCzynna(bool considerProcessedSposobZakonczenia = true)
        {
            // Passing false forces processed to null so the database ending decides; for example,
            // a processed Czynna with a database ending that is not Czynna gives true by default
            // but false with false.
            ESposobZakonczeniaSprawy? processed = considerProcessedSposobZakonczenia ? SposobZakonczenia_StanAktualnySprawy_Processed : null;
            var source = processed ?? SposobZakonczenia_StanAktualnySprawy_FromDB;
            return source == ESposobZakonczeniaSprawy.Czynna;
        }

        public virtual ESposobZakonczeniaSprawy GetSposobZakonczenia(bool considerProcessedSposobZakonczenia = true)
        {
            // Uses the same precedence as IsCzynna: a processed ending wins when present,
            // otherwise the database ending is returned.
            ESposobZakonczeniaSprawy? processed = considerProcessedSposobZakonczenia ? SposobZakonczenia_StanAktualnySprawy_Processed : null;
            var source = processed ?? SposobZakonczenia_StanAktualnySprawy_FromDB;
            return source;
        }

        private ESposobZakonczeniaSprawy? GetSposobZakonczeniaSprawy(EStanSprawy? stan)
        {
            // Maps a state to its ending through the enum extension, passing null through
            // unchanged.
            return stan == null ? null : stan.Value.GetSposobZakonczeniaSprawy();
        }

        private EStanSprawy? GetStanAktualny(EStanSprawy? stanGlowny, EStanSprawy? stanDodatkowy)
        {
            if (stanGlowny == null)
            {
                return null;
            }
            EStanSprawy stanAktualny = stanGlowny.Value;
            // Only a Przedstanowczo_AKA_przedstanowcza or Polaczona main state gives way to the
            // additional state, and only when one is set; for example, main Polaczona with
            // additional X yields X, while any other main state is returned as is and the
            // additional state is ignored.
            if ((stanGlowny == EStanSprawy.Przedstanowczo_AKA_przedstanowcza || stanGlowny == EStanSprawy.Polaczona)
                && stanDodatkowy != null)
            {
                stanAktualny = stanDodatkowy.Value;
            }
            return stanAktualny;
        }
    }
}
