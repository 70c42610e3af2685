/*
 * Maps table Pliki in schema zus, storing a file's bytes together with an integer type code. Four
 * collection navigations list the related entities that reference the same file. The nested
 * configuration sets the key and makes both columns non-null.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Zusilla;

[Table("Pliki", Schema = "zus")]
public class ZusillaPliki : EntityBase<Guid>, IZusillaEntity
{
    public ZusillaPliki() : base()
    {
    }

    public virtual byte[] Zawartosc { get; set; }

    public virtual int TypPliku { get; set; }

    /// <summary>
    /// The getter passes the backing field by ref to EnsureInitialized, which can assign the field;
    /// the setter replaces the field directly. The next three collections follow the same pattern.
    /// </summary>
    public virtual ICollection<ZusillaOdpowiedz> Odpowiedzi { get => EnsureInitialized(ref _odpowiedzi); set => _odpowiedzi = value; }
    private ICollection<ZusillaOdpowiedz> _odpowiedzi;

    public virtual ICollection<ZusillaRachunek> Rachunki { get => EnsureInitialized(ref _rachunki); set => _rachunki = value; }
    private ICollection<ZusillaRachunek> _rachunki;

    public virtual ICollection<ZusillaPlikNiebedacyOdpowiedzia> PlikiNiebedaceOdpowiedzia { get => EnsureInitialized(ref _plikiNiebedaceOdpowiedzia); set => _plikiNiebedaceOdpowiedzia = value; }
    private ICollection<ZusillaPlikNiebedacyOdpowiedzia> _plikiNiebedaceOdpowiedzia;

    public virtual ICollection<ZusillaNierozpoznanyPlik> NierozpoznanePliki { get => EnsureInitialized(ref _nierozpoznanePliki); set => _nierozpoznanePliki = value; }
    private ICollection<ZusillaNierozpoznanyPlik> _nierozpoznanePliki;

    public class ZusillaPlikiConfiguration : EntityBaseGenericConfiguration<ZusillaPliki>
    {
        public override void Configure(EntityTypeBuilder<ZusillaPliki> builder)
        {
            base.Configure(builder);
            // The key is the inherited Id alone.
            builder.HasKey(e => new { e.Id });
            // Content and type are both required, so a file row cannot be saved with null content.
            builder.Property(e => e.Zawartosc).IsRequired(true);
            builder.Property(e => e.TypPliku).IsRequired(true);
        }
    }
}
