/*
 * Maps a DefaultDependency row linking an Application to a Dependency; by EF Core naming
 * convention ApplicationId and DependencyId act as foreign keys for the two virtual navigation
 * properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.ApplicationServer.DAL.Models
{
    [Table("DefaultDependency")]
    public class DefaultDependency : Base
    {
        [Required]
        public int ApplicationId { get; set; }

        [Required]
        public int DependencyId { get; set; }

        public virtual Application Application { get; set; }

        public virtual Dependency Dependency { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
        }
    }
}
