/*
 * Describes a database row, with its key stored in the ident column, that refers to a Ksp through
 * IdKspNavigation and holds amounts and ordering data. It also serves history tracking: one method
 * gives no third-party description, and the other returns JSON that FlatCopyCreator builds from
 * the current property values of this object.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
#nullable disable
namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class NaleznoscKsp : IKSQLMainDbEntity, IIxnoriaDbHistoryable
    {
        /// <summary>
        /// Maps ID onto the ident column rather than onto a column named after the property.
        /// </summary>
        [Column("ident")]
        public int ID { get; set; }
        public int IdKsp { get; set; }
        public int? IdObcy { get; set; }

        public int Kolejnosc { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataKsp { get; set; }
        public int Typ { get; set; }
        public string Nazwa1 { get; set; }
        public decimal Rej { get; set; }
        public decimal Kwota { get; set; }
        public decimal Odsetki { get; set; }
        public decimal NalKwt { get; set; }
        public int TypKwoty { get; set; }
        public int DoPodstawyKosztow { get; set; }
        public int? Waluta { get; set; }

        /// <summary>
        /// Only this navigation carries IgnoreDuringCopying; none of the scalar properties above
        /// have it.
        /// </summary>
        [IgnoreDuringCopying]
        public virtual Ksp IdKspNavigation { get; set; }

        public string GetDescriptionForThirdPartyDbHistory()
        {
            return string.Empty;
        }

        public string GetJsonForIxnoriaDbHistory()
        {
            return FlatCopyCreator.SerializeFlatCopy<NaleznoscKsp>(this);
        }
    }
}
