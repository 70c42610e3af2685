/*
 * Compact JSON shapes for case counts: one day holds an integer under TS and a list under S of
 * per-type entries. Each entry pairs a case type (T) with its count (C).
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.LicenseServer.OrganizationModels.SprawyKomornicze
{
    [System.Serializable]
    public class SprawyCountSingleDay
    {
        public SprawyCountSingleDay()
        {
        }

        [JsonProperty("TS")]
        public virtual int TimeSpan { get; set; }

        [JsonProperty("S")]
        public virtual List<SprawyCountSingleType> Sprawy { get; set; }

    }

    [System.Serializable]
    public class SprawyCountSingleType
    {
        public SprawyCountSingleType()
        {
        }

        /// <summary>
        /// Json.NET writes this enum as its numeric value unless a string enum converter is
        /// configured.
        /// </summary>
        [JsonProperty("T")]
        public virtual ETypSprawy TypSprawy { get; set; }

        [JsonProperty("C")]
        public virtual int Count { get; set; }
    }
}
