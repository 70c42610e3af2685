/*
 * Holds one amount of a given kind for an OgnivoWyslanePismo, in table OgnivoPismoKwoty of schema
 * ogv. The kind is an enum value and the sum a decimal. The nested configuration runs
 * base.Configure, ties each row to its parent through a required foreign key and marks both Type
 * and Amount as required columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Ognivo
{
    [System.ComponentModel.DataAnnotations.Schema.Table("OgnivoPismoKwoty", Schema = "ogv")]
    public class OgnivoPismoKwota : EntityBase<Guid>, IOgnivoEntity
    {
        public virtual Guid OgnivoWyslanePismoId { get; set; }

        public virtual EOgnivoPismoKwotaType Type { get; set; }

        public virtual decimal Amount { get; set; }

        #region Навигация

        public virtual OgnivoWyslanePismo OgnivoWyslanePismo { get; set; }

        #endregion

        #region Enums

        /// <summary>
        /// EF Core stores this enum as its int value by default, so numbering matters. TotalAmount
        /// is pinned to 0 and each later member counts up by one. For example, NaleznoscGlowna is
        /// 1, KosztyProcesu is 4 and InneNaleznosci is 32. Inserting or reordering members would
        /// change what existing rows mean, so new members belong at the end.
        /// </summary>
        public enum EOgnivoPismoKwotaType
        {
            TotalAmount = 0,
            NaleznoscGlowna,
            OdsetkiDo,
            DalszeOdsetki,
            KosztyProcesu,
            KosztyZastepstwaProcesowego,
            OplataEgzekucyjna_WithoutVat,
            OplataEgzekucyjna_VatOnly,
            KosztyZastepstwaWEgzekucji,
            WydatkiGotowkowe,
            KosztPrzelewu,
            KosztPrzekazu,
            Grzywny,
            KaryPieniezne,
            OplatyIKosztyPostepowania,
            KosztyPoprzedniejEgzekucji,
            KosztySadoweInneKoszty,
            KosztySadoweKosztyKlauzuli,
            KosztySadoweKosztyProcesu,
            AlimentyBiezace_RataBiezaca,
            AlimentyBiezace_OplataEgzekucyjnaOdRatyBiezacej,
            AlimentyBiezace_LaczniaRataOplataEgzekucyjnaZawierajacaVAT,
            SwiadczeniaBiezace_RataBiezaca,
            SwiadczeniaBiezace_OplataEgzekucyjnaOdRatyBiezacej,
            SwiadczeniaBiezace_LaczniaRataOplataEgzekucyjnaZawierajacaVAT,
            AlimentyZalegle,
            SwiadczeniaZalegle,
            ZalegloscWobecFunduszuAlimentacyjnego,
            ZaleglyFALZUS,
            ZaleglaZaliczkaAlimentacyjna,
            Wyprawka,
            ZTytuluRegresu,
            InneNaleznosci,
        }
        #endregion


        #region  Класс конфигурации

        public class OgnivoPismoKwotaConfiguration : EntityBaseGenericConfiguration<OgnivoPismoKwota>
        {
            public override void Configure(EntityTypeBuilder<OgnivoPismoKwota> builder)
            {
                base.Configure(builder);

                // Required link to the parent, whose OgnivoPismoKwoty collection holds these rows.
                // No unique index on parent and Type is declared, so one parent may hold several
                // rows of the same Type.
                builder.HasOne(x => x.OgnivoWyslanePismo)
                    .WithMany(x => x.OgnivoPismoKwoty)
                    .HasForeignKey(x => x.OgnivoWyslanePismoId)
                    .IsRequired();
                // Both properties are non-nullable value types, so these columns could not hold
                // null even without the calls.
                builder.Property(x => x.Type).IsRequired();
                builder.Property(x => x.Amount).IsRequired();
            }
        }
        #endregion
    }
}
