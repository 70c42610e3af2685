/*
 * Entity Framework Core entity for one record in the "ppp" schema, with its own nested mapping
 * class. Each Przesylka must belong to one PrzesylkaPismo through PrzesylkaPismoId, and it holds a
 * collection of PrzesylkaZdarzenia. The nested configuration runs the base configuration first. It
 * then sets the key, the required relationship and whether each column is required.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.Common.DAL.Models.PocztaPolska;

/// <summary>
/// The table takes the class name, and the configuration below does not rename it.
/// </summary>
[Table(nameof(Przesylka), Schema = "ppp")]
public class Przesylka : EntityBase<Guid>, IPocztaPolskaEntity
{
    /// <summary>
    /// Backing field for PrzesylkaZdarzenia, and it starts null. Only the getter passes it by ref
    /// to EnsureInitialized, while the setter stores whatever it is given.
    /// </summary>
    private ICollection<PrzesylkaZdarzenia>? _przesylkaZdarzenia;

    public Przesylka()
    {
    }

    public virtual Guid PrzesylkaPismoId { get; set; }
    public virtual string? NazwaAdresata1 { get; set; }
    public virtual string? NazwaAdresata2 { get; set; }
    public virtual int? IdUczestnikaThirdParty { get; set; }
    /// <summary>
    /// null! only silences the nullable warning; the configuration marks the column required, so a
    /// value must be set before saving.
    /// </summary>
    public virtual string NumerPrzesylki { get; set; } = null!;
    public virtual int StatusPrzesylki { get; set; }
    public virtual decimal? MasaPrzesylki { get; set; }
    public virtual string? RodzajPrzesylki { get; set; }
    /// <summary>
    /// Non-nullable int, so a new instance holds 0 until it is assigned.
    /// </summary>
    public virtual int IdKopertoZwrotkiThirdParty { get; set; }
    public virtual DateTime? DataNadania { get; set; }
    public virtual DateTime? DataDoreczenia { get; set; }
    public virtual DateTime? DataZwrotu { get; set; }
    public virtual DateTime? DataPierwszegoAwizo { get; set; }
    public virtual DateTime? DataDrugiegoAwizo { get; set; }
    public virtual bool CzyZakonczona { get; set; }
    public virtual bool BladDoreczenia { get; set; }
    public virtual string? Uwagi { get; set; }
    public virtual PrzesylkaPismo PrzesylkaPismo { get; set; }
    public virtual ICollection<PrzesylkaZdarzenia> PrzesylkaZdarzenia
    {
        get => this.EnsureInitialized<PrzesylkaZdarzenia>(ref _przesylkaZdarzenia);
        set => _przesylkaZdarzenia = value;
    }

    public class PrzesylkaConfiguration : EntityBaseGenericConfiguration<Przesylka>
    {
        public override void Configure(EntityTypeBuilder<Przesylka> builder)
        {
            // The base setup runs first, so the settings below are applied on top of it.
            base.Configure(builder);

            builder.HasKey(x => x.Id);
            // Required one-to-many link: PrzesylkaPismo.Przesylki is the inverse collection, and
            // PrzesylkaPismoId is the foreign key.
            builder.HasOne(x => x.PrzesylkaPismo)
                .WithMany(x => x.Przesylki)
                .HasForeignKey(x => x.PrzesylkaPismoId)
                .IsRequired();
            // RodzajPrzesylki and Uwagi get no explicit entry here, so EF Core conventions decide
            // whether those columns are required.
            builder.Property(x => x.NazwaAdresata1).IsRequired(false);
            builder.Property(x => x.NazwaAdresata2).IsRequired(false);
            builder.Property(x => x.IdUczestnikaThirdParty).IsRequired(false);
            builder.Property(x => x.NumerPrzesylki).IsRequired();
            builder.Property(x => x.StatusPrzesylki).IsRequired();
            builder.Property(x => x.MasaPrzesylki).IsRequired(false);
            builder.Property(x => x.IdKopertoZwrotkiThirdParty).IsRequired();
            builder.Property(x => x.DataNadania).IsRequired(false);
            builder.Property(x => x.DataDoreczenia).IsRequired(false);
            builder.Property(x => x.DataZwrotu).IsRequired(false);
            builder.Property(x => x.DataPierwszegoAwizo).IsRequired(false);
            builder.Property(x => x.DataDrugiegoAwizo).IsRequired(false);
            builder.Property(x => x.CzyZakonczona).IsRequired();
            builder.Property(x => x.BladDoreczenia).IsRequired();
        }
    }
}
