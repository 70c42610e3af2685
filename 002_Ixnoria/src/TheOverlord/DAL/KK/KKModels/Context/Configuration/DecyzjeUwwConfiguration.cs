/*
 * Maps the DecyzjeUww entity onto the decyzje_uww table for Entity Framework Core, setting the
 * table name, an index on IdSprawy, column names, SQL types and database-side defaults. The
 * constructor stores a flag callback that Configure calls once, when the model is built, to choose
 * the mapping of the Typ and typ_roszcz columns: as tinyint through Typ and TypRoszcz, or as
 * smallint through TypShort and TypRoszczShort.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
	internal class DecyzjeUwwConfiguration : IContextConfiguration<DecyzjeUww>
	{
        private Func<bool> _decyzjeUwwTypAndTypRoszczIsByte;
        /// <summary>
        /// The callback is not run here, only inside Configure, so its answer reflects conditions
        /// at model-building time.
        /// </summary>
        public DecyzjeUwwConfiguration(Func<bool> decyzjeUwwTypAndTypRoszczIsByte)
        {
            _decyzjeUwwTypAndTypRoszczIsByte = decyzjeUwwTypAndTypRoszczIsByte;
        }

        public void Configure(EntityTypeBuilder<DecyzjeUww> entityBuilder)
        {
            entityBuilder.ToTable("decyzje_uww");
            // The index gets the name id_sprawy, the same as the column it covers.
            entityBuilder.HasIndex(a => a.IdSprawy)
                         .HasName("id_sprawy");

            entityBuilder.Property(x => x.ID).HasColumnName("id");
            entityBuilder.Property(x => x.Data).HasColumnName("data").HasColumnType("date");
            entityBuilder.Property(x => x.IdSprawy).HasColumnName("id_sprawy");
            entityBuilder.Property(x => x.IdTytulWyk).HasColumnName("id_tytul_wyk");
            // These defaults are SQL in the schema; on insert, EF Core leaves a column to its
            // default when the property holds its CLR default value.
            entityBuilder.Property(x => x.Kwota).HasColumnName("kwota").HasColumnType("decimal(20,2)").HasDefaultValueSql("0");
            entityBuilder.Property(x => x.Miesiac).HasColumnName("miesiac");
            entityBuilder.Property(x => x.MiesiacDo).HasColumnName("miesiac_do").HasDefaultValueSql("13");
            entityBuilder.Property(x => x.Oplata).HasColumnName("oplata").HasColumnType("decimal(15,2)").HasDefaultValueSql("0");
            entityBuilder.Property(x => x.Rok).HasColumnName("rok");
            entityBuilder.Property(x => x.RokDo).HasColumnName("rok_do").HasDefaultValueSql("1970");
            entityBuilder.Property(x => x.TerminOdsetek).HasColumnName("termin_odsetek").HasDefaultValueSql("0").HasColumnType("smallint");
            entityBuilder.Property(x => x.Zaleglosc).HasColumnName("zaleglosc").HasDefaultValueSql("0");

            // Both branches map to the same two column names, so only one property pair may stay
            // mapped; the other pair is ignored so EF Core does not expect extra columns.
            if (_decyzjeUwwTypAndTypRoszczIsByte())
            {
                entityBuilder.Ignore(a => a.TypShort);
                entityBuilder.Ignore(a => a.TypRoszczShort);
                entityBuilder.Property(x => x.Typ).HasColumnName("Typ").HasDefaultValueSql("0").HasColumnType("tinyint");
                entityBuilder.Property(x => x.TypRoszcz).HasColumnName("typ_roszcz").HasDefaultValueSql("0").HasColumnType("tinyint");
            }
            else 
            {
                entityBuilder.Ignore(a => a.Typ);
                entityBuilder.Ignore(a => a.TypRoszcz);
                entityBuilder.Property(x => x.TypShort).HasColumnName("Typ").HasDefaultValueSql("0").HasColumnType("smallint");
                entityBuilder.Property(x => x.TypRoszczShort).HasColumnName("typ_roszcz").HasDefaultValueSql("0").HasColumnType("smallint");
			}

		}
    }
}
