/*
 * Records one dependency's place in a numbered group for a version, with its own row id and its
 * creation, update and deletion times.
 */
using System;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class DependencyGroupViewModel
    {
        public int Group { get; set; }
        public int DependencyId { get; set; }
        public int VersionId { get; set; }
        /// <summary>
        /// Nullable, so the dependency's details can be absent while DependencyId is set.
        /// </summary>
        public DependencyViewModel? Dependency { get; set; }
        public int Id { get; set; }
        public DateTime  Created { get; set; }
        public DateTimeOffset?  LastUpdated  { get; set; }
        public DateTimeOffset?  Deleted  { get; set; }
    }
}
