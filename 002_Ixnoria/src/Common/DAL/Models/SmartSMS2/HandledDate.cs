/*
 * Maps rows of sma.ObsluzonyDzien with Entity Framework Core, each keyed by Date and carrying a
 * creation timestamp and a simulation flag.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.SmartSMS2
{
	[Table("ObsluzonyDzien", Schema = "sma")]
	public class HandledDate
	{
		public DateTime Date { get; set; }
		public DateTime CreationDate { get; set; }
		public bool IsSimulated { get; set; }

		public class HandledDateConfiguration : IEntityTypeConfiguration<HandledDate>
		{
			public void Configure(EntityTypeBuilder<HandledDate> builder)
			{
				// With Date as the key, a second row for the same DateTime fails, while values
				// differing only by time of day are distinct keys.
				builder.HasKey(x => x.Date);

				builder.Property(x => x.Date).HasColumnName("Data").IsRequired();
				builder.Property(x => x.CreationDate).HasColumnName("DataWykonania").IsRequired();
				builder.Property(x => x.IsSimulated).HasColumnName("JestSymulacja").IsRequired();
			}
		}
	}
}
