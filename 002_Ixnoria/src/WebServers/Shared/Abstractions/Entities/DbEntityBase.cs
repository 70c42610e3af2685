/*
 * A non-generic base gives all entities a common type, and its generic subclass adds a required
 * primary key Id of type TID that satisfies IIdentifiable.
 */
using System.ComponentModel.DataAnnotations;
using Ixnoria.Common.Shared.Abstractions;

namespace Ixnoria.WebServers.Shared.Abstractions.Entities
{
    public abstract class DbEntityBase
    {
    }

    public abstract class DbEntityBase<TID> : DbEntityBase, IIdentifiable<TID>
    {
        [Required]
        [Key]
        public virtual TID Id { get; set; }
    }
}
