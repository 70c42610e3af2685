/*
 * Adds an optional deleting user id and deletion time on top of the creation fields; both stay
 * null until set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Ixnoria.Common.Shared.Abstractions;

namespace Ixnoria.WebServers.Shared.Abstractions.Entities
{
    public abstract class DeletableDbEntityBase<TID> : CreatableDbEntityBase<TID>
    {
        public virtual int? DeletionUserId { get; set; }

        public virtual DateTime? DeletionTime { get; set; }
    }
}
