/*
 * Maps a Dependency row with a name, a version string, optional extra data and a type drawn from
 * DependencyTypeEnum.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.ApplicationServer.DAL.Models
{
    [Table("Dependency")]
    public class Dependency : Base
    {
        [Required]
        public string Name { get; set; }

        [Required]
        public DependencyTypeEnum Type { get; set; }

        [Required]
        public string Version { get; set; }

        public string AdditionalData { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Stores Type as its integer value and casts it back on read, so an enum member whose
            // value is 3 is saved as 3.
            modelBuilder.Entity<Dependency>()
                    .Property(x => x.Type)
                    .HasConversion(p => (int)p, p => (DependencyTypeEnum)p);
        }
    }
}
