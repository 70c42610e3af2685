/*
 * Stores an application's icon as raw bytes in the Icon table, linked to the application by
 * ApplicationId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

// ReSharper disable EntityFramework.ModelValidation.UnlimitedStringLength

namespace Ixnoria.ApplicationServer.DAL.Models
{
    [Table("Icon")]
    public class Icon : Base
    {
        [Required] public int ApplicationId { get; set; }
        [Required] public byte[] IconData { get; set; }
        /// <summary>
        /// Unlike the other navigations here, this one has no [JsonIgnore], so serializing a loaded
        /// icon also serializes its Application.
        /// </summary>
        public virtual Application Application { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
        }
    }
}
