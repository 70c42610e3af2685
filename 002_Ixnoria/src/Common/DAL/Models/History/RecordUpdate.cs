/*
 * Maps one history entry, recording a change to a single table row, onto table AktualizacjaRekordu
 * in schema his through Entity Framework Core. The nested configuration sets Id as the key and
 * gives each property a short column name. It also links each entry to an ExtDbVersion and an
 * ExtTable through the short foreign keys DbVersionId and TableId.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.History
{
    [Table("AktualizacjaRekordu", Schema = "his")]
    public class RecordUpdate
    {
        public int Id { get; set; }
        public int PrimaryKeyId { get; set; }
        public int? ForeignKeyId { get; set; }
        public short DbVersionId { get; set; }
        public short TableId { get; set; }
        public byte DataTypeId { get; set; }
        public DateTime Date { get; set; }
        public int? SprawaId { get; set; }
        public string SygnaturaSprawy { get; set; }

        public virtual ExtDbVersion DbVersionIdNavigation { get; set; }
        public virtual ExtTable TableIdNavigation { get; set; }
        public virtual ICollection<ValueUpdate> ValueUpdates { get; set; }

        public class RecordUpdateConfiguration : IEntityTypeConfiguration<RecordUpdate>
        {
            public void Configure(EntityTypeBuilder<RecordUpdate> builder)
            {
                // A key built from an anonymous type with one member is the same as a simple key
                // on Id.
                builder.HasKey(l => new
                {
                    l.Id
                });

                builder.Property(d => d.Date).HasColumnName("Dt");
                builder.Property(d => d.DataTypeId).HasColumnName("Dt_Id");
                builder.Property(d => d.DbVersionId).HasColumnName("Wb_Id");
                builder.Property(d => d.ForeignKeyId).HasColumnName("Kl_Id");
                builder.Property(d => d.PrimaryKeyId).HasColumnName("Pk_Id");
                builder.Property(d => d.SprawaId).HasColumnName("Spr_Id");
                builder.Property(d => d.TableId).HasColumnName("Tb_Id");
                // Only this property gets an explicit column type, a character varying capped at
                // 200 characters.
                builder.Property(d => d.SygnaturaSprawy).HasColumnName("Sygn").HasColumnType("character varying(200)");

                // ClientSetNull adds no database cascade, and EF Core clears this key only on
                // tracked entries when the version is deleted.
                builder.HasOne(d => d.DbVersionIdNavigation)
                    .WithMany(p => p.RecordUpdates)
                    .HasForeignKey(d => d.DbVersionId)
                    .OnDelete(DeleteBehavior.ClientSetNull);

                // This relationship follows the same pattern for the table reference.
                builder.HasOne(d => d.TableIdNavigation)
                    .WithMany(p => p.RecordUpdates)
                    .HasForeignKey(d => d.TableId)
                    .OnDelete(DeleteBehavior.ClientSetNull);
            }
        }
    }
}
