/*
 * Entity row giving a StopaProcentowa of a given Typ from DataPoczatkowa; ID maps to the "ident"
 * column.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;

#nullable disable

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class TabelaOdsetkowa : IKSQLMainDbEntity
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("ident")]
        public int ID { get; set; }
        public int Typ { get; set; }
        public decimal StopaProcentowa { get; set; }
        public DateTime DataPoczatkowa { get; set; }
        /// <summary>
        /// Nullable, so a row can have no end date.
        /// </summary>
        public DateTime? DataKoncowa { get; set; }
    }
}
