/*
 * Stores one named setting for an organization as a pair of strings in the OrganizationSetting
 * table.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

// ReSharper disable EntityFramework.ModelValidation.UnlimitedStringLength

namespace Ixnoria.ApplicationServer.DAL.Models
{
    [Table("OrganizationSetting")]
    public class OrganizationSetting : Base
    {
        [Required] public int OrganizationId { get; set; }

        // ReSharper disable once InconsistentNaming
        [Obsolete("ID jako GUID, do usunięcia")]
        public string OrganizationId_old { get; set; }

        [Required] public string Name { get; set; }
        /// <summary>
        /// Value is a plain string, so typed settings must be converted to and from text.
        /// </summary>
        [Required] public string Value { get; set; }
    }
}
