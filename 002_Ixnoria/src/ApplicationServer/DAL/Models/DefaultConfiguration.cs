/*
 * Maps one DefaultConfiguration row: a required settings string linked through ApplicationId to an
 * Application, which the virtual Application navigation property exposes for loading.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.ApplicationServer.DAL.Models
{
    [Table("DefaultConfiguration")]
    public class DefaultConfiguration : Base
    {
        [Required]
        public int ApplicationId { get; set; }

        [Required]
        public string Settings { get; set; }

        public virtual Application Application { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
        }
    }
}
