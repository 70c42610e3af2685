/*
 * Records which user changed a license and when, keyed by its own Id, with two nullable GUID
 * columns marked obsolete.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

// ReSharper disable EntityFramework.ModelValidation.UnlimitedStringLength

namespace Ixnoria.ApplicationServer.DAL.Models
{
    [Table("LicenseChange")]
    public class LicenseChange
    {
        [Key] public int Id { get; set; }


        // ReSharper disable once InconsistentNaming
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid? Id_old { get; set; }

        [Required] public int ChangeUserId { get; set; }

        // ReSharper disable once InconsistentNaming
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid? ChangeUserId_old { get; set; }

        /// <summary>
        /// ChangeTime is a non-nullable DateTime, so a row saved without setting it stores
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ChangeTime { get; set; }
    }
}
