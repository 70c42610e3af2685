/*
 * Declares the foreign-key relationships of the target model for the
 * UpdateIxnoriaZusillaStructure_8 migration, grouped by principal entity. Each method receives a
 * dependent entity's EntityTypeBuilder from its caller. For every principal it chains HasOne with
 * the principal's full type name and a reference navigation, then WithMany with the inverse
 * collection, then HasForeignKey with the dependent's key property, and in most cases a delete
 * behavior and IsRequired. The navigation and key names are strings returned by
 * SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB for constant integer arguments, so they cannot
 * be read here. The methods hold no state. The caller decides which builder each one gets, and so
 * which table owns each foreign key.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_8 : Migration
    {
        private sealed partial class TargetModelRelations
        {
            /// <summary>
            /// Makes the builder's entity a required dependent of both ExtDbVersion and ExtTable,
            /// each through its own single-column key. IsRequired(true) makes each key column
            /// non-nullable, so a row cannot be saved without both parents. Unlike the KRZ and
            /// Ognivo methods below, no OnDelete is chained, so the delete behavior is not set
            /// here.
            /// </summary>
            internal void ConfigureExtDbVersionAndExtTable(EntityTypeBuilder b)
            {
                // The principal is named by its full type name as a string rather than by a CLR
                // type, so this configuration does not need the model classes to compile.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1010942481 ^ 1010859635))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2050820076 << 5 ^ -1201750512))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714346229)
                    }).IsRequired(true);
                // A second HasOne on the same builder adds an independent relationship with its
                // own foreign key column. It does not replace the ExtDbVersion link above.
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801169090))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-29292689 + -1907929680 ^ -1937118833))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021492370)
                    }).IsRequired(true);
            }
            /// <summary>
            /// Links the builder's entity to ExtColumn and to RecordUpdate as a required dependent
            /// of each. As in ConfigureExtDbVersionAndExtTable, neither relationship sets OnDelete.
            /// </summary>
            internal void ConfigureExtColumnAndRecordUpdate(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39645130))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542231147))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1785104776 ^ 1785147622)
                    }).IsRequired(true);
                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587865461))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908052121))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-176403808 >> 1 ^ -88105802)
                    }).IsRequired(true);
            }
            /// <summary>
            /// Both KRZ relationships are required and cascade. Deleting an AnnouncementSubcategory
            /// or a Debtor row deletes every dependent row that references it.
            /// </summary>
            internal void ConfigureAnnouncementSubcategoryAndDebtor(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(312169178 ^ 312129184))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-891858092) ^ 891899776))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048004600)
                    }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                // The key name here comes from a three-term XOR expression. It is still a
                // compile-time constant, so the lookup argument is fixed when the code is built.
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-812175947 >> 4 ^ -50817417))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2025851006 << 4 ^ -1946065716))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785007491)
                    }).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
            }
            /// <summary>
            /// Adds one required, cascading link from the builder's entity to AnnouncementCategory.
            /// Each dependent must point to an existing category and is removed with it.
            /// </summary>
            internal void ConfigureAnnouncementCategory(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143244131))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974273834))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844516455)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Gives the builder's entity a required, cascading reference to OgnivoWyslanePismo.
            /// ConfigureOgnivoWyslanePismoSecond, ConfigureOgnivoWyslanePismoThird and
            /// ConfigureOgnivoRachunekAndWyslanePismo link to the same principal but pass different
            /// name arguments.
            /// </summary>
            internal void ConfigureOgnivoWyslanePismo(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(106236264) ^ -106217618))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143267021))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949127448)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Makes the builder's entity a required, cascading dependent of both
            /// OgnivoWyslanePismoDluznik and OgnivoRachunekBankowy.
            /// </summary>
            internal void ConfigureOgnivoDluznikAndRachunekBankowy(EntityTypeBuilder b)
            {
                // The unchecked block is needed for the second call. Its constant sum -2132688470
                // + -46072334 = -2178760804 is below int.MinValue. Under unchecked it wraps to
                // 2116206492. In a checked context the compiler would reject it as an overflow.
                unchecked
                {
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-891858092) ^ 891905714))
                        .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041092700))
                        .HasForeignKey(new string[]
                        {
                            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1709170227 >> 1 ^ -854517762)
                        })
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired(true);

                    // The key name argument is the wrapped sum from the unchecked block XORed with
                    // a second constant. Moving this statement outside the block would stop the
                    // file from compiling.
                    b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2132688470 + -46072334 ^ 2116253142))
                        .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1682418109 ^ 1682353193))
                        .HasForeignKey(new string[]
                        {
                            SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(935140530 - 1567954119 ^ -632749977)
                        })
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired(true);
                }
            }
            /// <summary>
            /// This link to OgnivoWyslanePismo has no IsRequired and no OnDelete. The foreign key
            /// may be null, so a dependent row can exist without a letter.
            /// ConfigureOgnivoWyslanePismo, in contrast, requires the letter and cascades.
            /// </summary>
            internal void ConfigureOptionalOgnivoWyslanePismo(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421159988))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409353714 + 613342032 ^ -796076464))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1012510332 - -777978292 ^ -234597098)
                    });
            }
            /// <summary>
            /// Same principal as ConfigureOgnivoWyslanePismo, but with different navigation,
            /// inverse and key arguments, so it declares a separate relationship. It is required
            /// and cascading.
            /// </summary>
            internal void ConfigureOgnivoWyslanePismoSecond(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 591921603))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823131286))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714317585)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Another required, cascading link to OgnivoWyslanePismo, again with its own name
            /// arguments. The methods stay distinct because each pair of navigation and key names
            /// is different.
            /// </summary>
            internal void ConfigureOgnivoWyslanePismoThird(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 41980793))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785029497))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263730682)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Adds two required, cascading links, one to OgnivoRachunekBankowy and one to
            /// OgnivoWyslanePismo. Deleting either principal removes the dependent row.
            /// </summary>
            internal void ConfigureOgnivoRachunekAndWyslanePismo(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382018034))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048026156))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1988234683 ^ -1988299319)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);

                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(49899595 + 1102028902 ^ 1151910215))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624496538))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-116377224 ^ 1317394974 ^ -1214977088)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// The dependent row requires a PrzesylkaPismo and is deleted with it.
            /// </summary>
            internal void ConfigurePrzesylkaPismo(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(542144361 ^ 542199835))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624444300))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(395842760 - 769562817 ^ -373795769)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// The dependent row requires a Przesylka and is deleted with it.
            /// </summary>
            internal void ConfigurePrzesylka(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517446948))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714335779))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(866891052 - 533823279 ^ 333126999)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// The two SmartSMS links here differ. The NumerTelefonu link cascades, while the Rata
            /// link is required but sets no OnDelete.
            /// </summary>
            internal void ConfigureNumerTelefonuAndRata(EntityTypeBuilder b)
            {
                // WithMany() with no argument leaves NumerTelefonu without a collection navigation
                // back to this dependent, so the relationship can only be navigated from the
                // dependent side.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2124147662) ^ -2124092054))
                    .WithMany()
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-1995523349) ^ 1995552825)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1409353714 + 613342032 ^ -796055000))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1729014665) ^ -1728991755))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(786876893 ^ 786838615)
                    })
                    .IsRequired(true);
            }
            /// <summary>
            /// Required, cascading link to Uczestnik. The empty WithMany() means Uczestnik has no
            /// collection of these dependents.
            /// </summary>
            internal void ConfigureUczestnik(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511243300))
                    .WithMany()
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907916647)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Required link to Rata with no delete behavior set here. ConfigureRataSecond has the
            /// same shape but different name arguments.
            /// </summary>
            internal void ConfigureRata(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(935140530 - 1567954119 ^ -632750435))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242886700))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511194364)
                    })
                    .IsRequired(true);
            }
            /// <summary>
            /// Required link to Rata, differing from ConfigureRata only in its navigation, inverse
            /// and key names.
            /// </summary>
            internal void ConfigureRataSecond(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2124147662) ^ -2124092092))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577303845))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(532739503 ^ 489498406 ^ 49098499)
                    })
                    .IsRequired(true);
            }
            /// <summary>
            /// Same shape as ConfigureUczestnik: required, cascading, and with no inverse
            /// collection on Uczestnik. Only the name arguments differ.
            /// </summary>
            internal void ConfigureUczestnikSecond(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(949194550 ^ 949105252))
                    .WithMany()
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876594839)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Required, cascading link to Sprawa. The empty WithMany() means Sprawa has no
            /// navigation back to this dependent.
            /// </summary>
            internal void ConfigureSprawa(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1039249410 - 803696235 ^ -1842996979))
                    .WithMany()
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419384946)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Required, cascading link to the SmartSMS2 Case. Unlike the SmartSMS links, this one
            /// names an inverse collection on the principal.
            /// </summary>
            internal void ConfigureCase(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Case", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(106236264) ^ -106225986))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11647982))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146024405)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Required, cascading link to the SmartSMS2 Debtor, which is a different type from the
            /// KRZ Debtor in ConfigureAnnouncementSubcategoryAndDebtor.
            /// </summary>
            internal void ConfigureDebtor(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-11555808 ^ -11646836))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1039249410 - 803696235 ^ -1842935337))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(49899595 + 1102028902 ^ 1151905187)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Second required, cascading Debtor link, with its own navigation, inverse and key
            /// names.
            /// </summary>
            internal void ConfigureDebtorSecond(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1661301909 + -1707991268 ^ -46762211))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(577325227 ^ 577282255))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1731894650 ^ 1731934312)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Uses two delete behaviors that EF Core only accepts in certain combinations, so
            /// change them together with the required flags.
            /// </summary>
            internal void ConfigureInstallmentAndPhoneNumber(EntityTypeBuilder b)
            {
                // SetNull needs a nullable key, which is why IsRequired is not chained here.
                // Deleting an Installment clears this key in its dependents instead of deleting
                // them.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648623686))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1891529897 ^ -1891605555))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1695640817) ^ -1695598597)
                    })
                    .OnDelete(DeleteBehavior.SetNull);
                // With NoAction the database does not cascade. SQL Server rejects deleting a
                // PhoneNumber while dependent rows still reference it, so those rows must be
                // removed or repointed first.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.PhoneNumber", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146033171 ^ 1146027197))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1695640817) ^ -1695581291))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1925768695 ^ -1925776049)
                    })
                    .OnDelete(DeleteBehavior.NoAction)
                    .IsRequired(true);
            }
            /// <summary>
            /// Required, cascading link to Installment. ConfigureInstallmentSecond has the same
            /// shape with different names.
            /// </summary>
            internal void ConfigureInstallment(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929171926))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 851637))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336451811)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Optional link to the SmartSMS2 Debtor. As in ConfigureInstallmentAndPhoneNumber,
            /// SetNull relies on the key being nullable, so adding IsRequired(true) would conflict
            /// with it.
            /// </summary>
            internal void ConfigureOptionalDebtor(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Debtor", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648626794))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421152044))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021497564)
                    })
                    .OnDelete(DeleteBehavior.SetNull);
            }
            /// <summary>
            /// Required, cascading link to Installment with name arguments distinct from
            /// ConfigureInstallment.
            /// </summary>
            internal void ConfigureInstallmentSecond(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS2.Installment", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1262640222 ^ 1262728413))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(564580472 << 4 ^ 443346570))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041068348)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Required, cascading link to ZusillaPliki. Deleting a file row deletes the rows that
            /// reference it.
            /// </summary>
            internal void ConfigureZusillaPliki(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-60537460 ^ -60452236))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281630728))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-925344404 ^ -1564674563 ^ 1785037479)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Required, cascading link to ZusillaPliki. ConfigureZusillaPlikiThird passes the same
            /// navigation-name expression but a different inverse and key.
            /// </summary>
            internal void ConfigureZusillaPlikiSecond(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-845742274 - 212758030 ^ -1058453816))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1729014665) ^ -1729065893))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314535350)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Required, cascading link to ZusillaOdpowiedz.
            /// </summary>
            internal void ConfigureZusillaOdpowiedz(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263723712))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-726989619 - 573191747 ^ -1300162866))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907888821 ^ 907829873)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Required, cascading link to ZusillaPliki. It shares its navigation name with
            /// ConfigureZusillaPlikiSecond, so the two are told apart only by the inverse
            /// collection and the key column.
            /// </summary>
            internal void ConfigureZusillaPlikiThird(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-845742274 - 212758030 ^ -1058453816))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265099240))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1597182489 - 1140349312 ^ 456889007)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Combines an optional link to ZusillaOdpowiedz with a required, cascading link to
            /// ZusillaPliki. A dependent row must have a file but may have no response.
            /// </summary>
            internal void ConfigureZusillaOdpowiedzAndPliki(EntityTypeBuilder b)
            {
                // No IsRequired and no OnDelete, so the key column may hold null and no delete
                // behavior is set here.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823090054))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1511129969 ^ -1511250928))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1130763393 ^ -1130839621)
                    });
                // Deleting the ZusillaPliki row removes this dependent even when it also points to
                // a response.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565245477))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(340824582 + 1503672295 ^ 1844515187))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 801867)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
            /// <summary>
            /// Required, cascading link to ZusillaRachunek. Each dependent row needs an existing
            /// account and is removed with it.
            /// </summary>
            internal void ConfigureZusillaRachunek(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaRachunek", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714309125))
                    .WithMany(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048033110))
                    .HasForeignKey(new string[]
                    {
                        SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-801506769 - 1002174157 ^ -1803604232)
                    })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }
        }
    }
}
