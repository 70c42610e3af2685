/*
 * Stores a subject with its data as an entity in table CustomData of schema sha, keyed by a Guid
 * through EntityBase.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Shared;

[Table(nameof(CustomData), Schema = "sha")]
public class CustomData : EntityBase<Guid>
{
    public CustomData() { }

    public virtual string Data { get; set; }
    public virtual string Subject { get; set; }

    public class CustomDataConfiguration: EntityBaseGenericConfiguration<CustomData>
    {
        public override void Configure(EntityTypeBuilder<CustomData> builder)
        {
            // The shared base mapping is applied first, and then both string columns are marked
            // required on top of it.
            base.Configure(builder);

            builder.Property(p => p.Data).IsRequired();
            builder.Property(p => p.Subject).IsRequired();
        }
    }
}
