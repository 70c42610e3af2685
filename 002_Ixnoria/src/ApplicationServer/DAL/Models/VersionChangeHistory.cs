using Ixnoria.Domain.Abstractions.Common;
using Ixnoria.WebServers.Shared.Abstractions;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.ApplicationServer.DAL.Models
{
    /// <summary>
    /// VersionChangeHistory ENTITY
    /// </summary>
    [Table("VersionChangeHistory")]
    public class VersionChangeHistory : Base
    {
        

        /// <summary>
        /// VersionChangeHistory->Version connection
        /// </summary>
        [Required]
        public int VersionId { get; set; }

        /// <summary>
        /// IsGeneral
        /// </summary>
        [Required]
        public bool IsGeneral { get; set; }

        /// <summary>
        /// Is Version marked as valid? Ex. version try-out of the new app
        /// </summary>
        [Required]
        public bool IsValid { get; set; }

        /// <summary>
        /// VersionChangeHistory->Version nawigation
        /// </summary>
        [Required]
        public virtual Version Version { get; set; }
    }
}
