/*
 * EF Core entity for a sent Wiadomosc in the sms schema, tied to one NumerTelefonu and one Rata,
 * plus its fluent configuration.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace Ixnoria.Common.DAL.Models.SmartSMS;

[Table(nameof(HistoriaWiadomosci), Schema = "sms")]
public class HistoriaWiadomosci
{
	/// <summary>
	/// JsonIgnore here and on both navigations keeps the key and related objects out of Newtonsoft
	/// JSON output.
	/// </summary>
	[Key, JsonIgnore]
	public int Id { get; set; }
	public int RataId { get; set; }
	public DateTime DataWyslania { get; set; }
	[Required] public int NumerTelefonuId { get; set; }
	[Required] public string Wiadomosc { get; set; }
	[Required, StringLength(20)] public EGSMMessageStatus Status { get; set; }

	[JsonIgnore] public virtual NumerTelefonu NumerTelefonu { get; set; }
	[JsonIgnore] public virtual Rata Rata { get; set; }
}

public class HistoriaWiadomosciConfiguration : IEntityTypeConfiguration<HistoriaWiadomosci>
{
	public void Configure(EntityTypeBuilder<HistoriaWiadomosci> builder)
	{
		// Deleting a Rata also deletes its message rows; the foreign key is found by convention
		// from RataId.
		builder.HasOne(e => e.Rata).WithMany(e => e.HistoriaWiadomosci).OnDelete(DeleteBehavior.Cascade);

		// Status is stored as the enum's integer value, so renumbering EGSMMessageStatus members
		// would change what existing rows mean.
		builder.Property(e => e.Status).HasConversion(e => (int)e, e => (EGSMMessageStatus)e);
	}
}
