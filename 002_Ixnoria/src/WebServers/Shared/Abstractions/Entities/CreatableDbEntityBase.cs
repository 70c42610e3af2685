/*
 * Adds two required audit fields to the keyed entity base, the int id of the creating user and the
 * creation time, while the Id type stays generic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Ixnoria.Common.Shared.Abstractions;

namespace Ixnoria.WebServers.Shared.Abstractions.Entities
{
    public abstract class CreatableDbEntityBase<TID> : DbEntityBase<TID>
    {
        [Required]
        public virtual int CreationUserId { get; set; }

        [Required]
        public virtual DateTime CreationTime { get; set; }
    }
}
