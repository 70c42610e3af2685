/*
 * Entity row recording a StanSprawy1 value from DataPoczatkowa, with an optional
 * DataPrawomocnosci, for the Sprawa linked by IdSprawy; it also implements ISprawaLinkable, and ID
 * maps to the "ident" column.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;

#nullable disable

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class StanSprawy : IKSQLMainDbEntity, ISprawaLinkable
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("ident")]
        public int ID { get; set; }
        /// <summary>
        /// Nullable, so a row need not point at any Sprawa.
        /// </summary>
        public int? IdSprawy { get; set; }
        public DateTime DataPoczatkowa { get; set; }
        public int StanSprawy1 { get; set; }
        public DateTime? DataPrawomocnosci { get; set; }

        [IgnoreDuringCopying]
        public virtual Sprawa IdSprawyNavigation { get; set; }
    }
}
