/*
 * Maps a record that ties an owner Guid and a name to up to five optional integer identifiers,
 * stored in the ThirdPartyIdentifier table of the sha schema. The nested configuration applies the
 * shared EntityBase<Guid> mapping, then sets which columns accept null.
 */
using Ixnoria.Common.DAL.Models.Shared;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

namespace Ixnoria.Common.DAL.Models.Shared
{
    [Table("ThirdPartyIdentifier", Schema = "sha")]
    public class ThirdPartyIdentifier : EntityBase<Guid>
    {
        public class ThirdPartyIdentifierConfiguration :
           EntityBase<Guid>.EntityBaseGenericConfiguration<ThirdPartyIdentifier>
        {
            public override void Configure(
                EntityTypeBuilder<ThirdPartyIdentifier> builder)
            {
                // Runs the base mapping first, so this method only adds rules for this entity's
                // own properties.
                base.Configure(builder);

                builder
                    .Property(e => e.OwnerId)
                    .IsRequired();

                // Name is a string and would otherwise map to a nullable column; this makes the
                // column NOT NULL.
                builder
                    .Property(e => e.Name)
                    .IsRequired();

                // Id1 through Id5 are int?, so their columns stay nullable and a record may fill
                // any subset, for example only Id1 and Id3.
                builder
                    .Property(e => e.Id1)
                    .IsRequired(false);

                builder
                    .Property(e => e.Id2)
                    .IsRequired(false);

                builder
                    .Property(e => e.Id3)
                    .IsRequired(false);

                builder
                    .Property(e => e.Id4)
                    .IsRequired(false);

                builder
                    .Property(e => e.Id5)
                    .IsRequired(false);
            }
        }

		private Guid ownerId;
		private string name;
		private int? id1;
		private int? id2;
		private int? id3;
		private int? id4;
		private int? id5;

		/// <summary>
		/// Each property is virtual and reads or writes its own backing field, so derived types can
		/// override access.
		/// </summary>
		public virtual Guid OwnerId { get => ownerId; set => ownerId = value; }
		public virtual string Name { get => name; set => name = value; }
		public virtual int? Id1 { get => id1; set => id1 = value; }
		public virtual int? Id2 { get => id2; set => id2 = value; }
		public virtual int? Id3 { get => id3; set => id3 = value; }
		public virtual int? Id4 { get => id4; set => id4 = value; }
		public virtual int? Id5 { get => id5; set => id5 = value; }
	}
}
