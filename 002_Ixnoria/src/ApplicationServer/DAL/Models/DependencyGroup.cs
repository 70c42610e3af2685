/*
 * Links a dependency, and optionally a version, to a numbered group as one row of the
 * DependencyGroup table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;

// ReSharper disable EntityFramework.ModelValidation.UnlimitedStringLength

namespace Ixnoria.ApplicationServer.DAL.Models
{
    [Table("DependencyGroup")]
    public class DependencyGroup : Base
    {
        [Required] public int Group { get; set; }
        [Required] public int DependencyId { get; set; }
        /// <summary>
        /// This is nullable, so a group row may have no version, and its Version navigation is then
        /// null.
        /// </summary>
        public int? VersionId { get; set; }
        /// <summary>
        /// [JsonIgnore] on both navigations keeps the related Dependency and Version out of
        /// Newtonsoft JSON, so only the scalar columns are serialized.
        /// </summary>
        [JsonIgnore] public virtual Dependency Dependency { get; set; }
        [JsonIgnore] public virtual Version Version { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
        }
    }
}
