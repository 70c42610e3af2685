/*
 * Pairs a table name with an EMelnotor third-party type, and OnModelCreating stores the enum as an
 * int and makes each name-and-type pair unique.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.WebServers.Shared.Abstractions.Entities;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.ApplicationServer.DAL.Models
{
    [Table("RelevantThirdPartyDbTable")]
    public class RelevantThirdPartyDbTable : DbEntityBase<int>
    {
        [Obsolete("ID jako GUID, do usunięcia")]
        public virtual Guid Id_old { get; set; }

        [Required] public string TableName { get; set; }
        [Required] public EMelnotor ThirdPartyType { get; set; }

        public static new void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Enum persisted as int; reordering EMelnotor members would remap stored rows.
            modelBuilder.Entity<RelevantThirdPartyDbTable>().Property(s => s.ThirdPartyType)
                .HasConversion(from => (int) from, to => (EMelnotor) to);
            // A TableName may appear once per ThirdPartyType: a second row that repeats both
            // values fails on save with a unique-constraint error, while the same name under
            // another type is accepted.
            modelBuilder.Entity<RelevantThirdPartyDbTable>()
                .HasIndex(e => new {e.TableName, e.ThirdPartyType})
                .IsUnique();
        }
    }
}
