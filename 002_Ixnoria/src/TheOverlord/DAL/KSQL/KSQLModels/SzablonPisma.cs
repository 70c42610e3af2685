/*
 * Entity row of title and code strings whose stored key is Ident; unlike the other models here it
 * implements IKSQLDbEntity.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

#nullable disable

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels
{
    public class SzablonPisma : IKSQLDbEntity
    {
        public int Ident { get; set; }
        public string TytulPisma { get; set; }
        public string SkroconyTytulPisma { get; set; }
        public string TytulPismaNaZwrotce { get; set; }
        public string KodPisma { get; set; }

        /// <summary>
        /// Unmapped alias over Ident, so ID and Ident always hold the same value and only Ident is
        /// persisted.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public int ID
        {
            get { return Ident; }
            set { Ident = value; }
        }
    }
}
