/*
 * Records a deployment: the bailiff's required first name, last name and court, plus an optional
 * computer name and launcher id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

// ReSharper disable EntityFramework.ModelValidation.UnlimitedStringLength

namespace Ixnoria.ApplicationServer.DAL.Models
{
    [Table("Deployment")]
    public class Deployment : Base
    {
        [Required] public string BailiffFirstName { get; set; }
        [Required] public string BailiffLastName { get; set; }
        [Required] public string BailiffCourt { get; set; }
        /// <summary>
        /// These two lack [Required], so data-annotation validation accepts a deployment without a
        /// computer name or launcher id.
        /// </summary>
        public string ComputerName { get; set; }
        public string LauncherId { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
        }
    }
}
