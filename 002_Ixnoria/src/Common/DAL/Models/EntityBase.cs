/*
 * Gives every entity a required CreationTime column and, in the keyed variant, an Id primary key.
 * Nested Entity Framework Core configuration classes provide these mappings; subclasses extend
 * them by overriding Configure. EnsureInitialized lets derived entities lazily create navigation
 * collections as empty lists.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.Collections.Generic;

namespace Ixnoria.Common.DAL.Models;

public abstract class EntityBase
{
    public virtual DateTime CreationTime { get; set; }

    protected ICollection<T> EnsureInitialized<T>(ref ICollection<T> collection)
    {
        collection = collection ?? new List<T>();
        return collection;
    }

    public abstract class EntityBaseConfiguration<TEntity> : IEntityTypeConfiguration<TEntity>
        where TEntity : EntityBase
    {
        public virtual void Configure(EntityTypeBuilder<TEntity> builder)
        {
            builder
                .Property(t => t.CreationTime)
                .HasColumnName(nameof(CreationTime))
                .IsRequired();
        }
    }
}

/// <summary>
/// Base for entities keyed by a single Id column of type TID.
/// </summary>
public abstract class EntityBase<TID> : EntityBase
{
    public virtual TID Id { get; set; }

    public abstract class EntityBaseGenericConfiguration<TEntity> : EntityBaseConfiguration<TEntity>
        where TEntity : EntityBase<TID>
    {
        public override void Configure(EntityTypeBuilder<TEntity> builder)
        {
            // Calling base first keeps the required CreationTime mapping; an override that skipped
            // it would lose that column setup.
            base.Configure(builder);

            builder.HasKey(t => t.Id);
        }
    }
}
