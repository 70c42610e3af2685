/*
 * Entity row with a Nazwa and optional Numer and Skarbowe integers, its ID mapped to the "ident"
 * column.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

#nullable disable

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class TypyOdsetek : IKSQLMainDbEntity
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("ident")]
        public int ID { get; set; }
        public string Nazwa { get; set; }
        public int? Numer { get; set; }
        public int? Skarbowe { get; set; }
    }
}
