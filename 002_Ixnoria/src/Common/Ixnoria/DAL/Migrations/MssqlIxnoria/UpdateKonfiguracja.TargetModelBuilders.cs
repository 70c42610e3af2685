/*
 * Describes the target model of the UpdateKonfiguracja migration through EF Core's string-based
 * builder API: table columns, keys, indexes, schemas and the relationships between entities. The
 * Build methods each set up the columns, primary key and table mapping of one entity. The
 * Configure methods add HasOne/WithMany relationships whose foreign keys are named by string. Each
 * method acts only on the EntityTypeBuilder passed to it and holds no state, so the class is a set
 * of independent steps run against builders supplied by the caller. Entity, property and
 * navigation names are all plain strings, so the compiler checks none of them.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateKonfiguracja : Migration
    {
        [Serializable]
        private sealed partial class TargetModelBuilders
        {
            /// <summary>
            /// Maps the entity to the hist.DODatyWprowadzenia table. Column nullability follows the
            /// CLR type given, so DateTime, Guid and bool columns always need a value.
            /// </summary>
            internal void BuildDatyWprowadzenia(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd makes EF Core supply the Guid key when a new row is added,
                // so code inserting a row need not set it.
                b.Property<Guid>("DODatyWprowadzeniaId")
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>("DODataWprowadzeniaRekordu");

                // DateTime? lets this column stay null. DODataWprowadzeniaRekordu above is a plain
                // DateTime and must be present on every row.
                b.Property<DateTime?>("DODataZatwierdzeniaRekordu");

                b.Property<string>("DODataZatwierdzeniaUzytkownik");

                b.Property<bool>("DOIsArchived");

                b.Property<string>("DOOpis");

                b.Property<string>("DOPolaAdres");

                // This name is also the index column below, and several Configure methods use it
                // as their foreign key.
                b.Property<Guid>("DORodzajDanychId");

                b.Property<string>("DORodzajModulu");

                b.Property<string>("DORodzajRekordu");

                b.Property<string>("DOStatus");

                b.Property<string>("DOTypKolumny");

                b.Property<string>("DOUzytkownikWprowadzajacyRekord");

                // The primary key is the generated Guid declared first in this method.
                b.HasKey("DODatyWprowadzeniaId");

                // HasIndex without IsUnique gives a non-unique index, so many rows may share one
                // DORodzajDanychId.
                b.HasIndex("DORodzajDanychId");

                // The second argument is the schema, so the table is hist.DODatyWprowadzenia, not
                // a table in the default schema.
                b.ToTable("DODatyWprowadzenia", "hist");
            }

            /// <summary>
            /// The smallest mapping here: a generated Guid key, an entry date, an int DOOpis and a
            /// byte array, stored in ogn.DOEfTable.
            /// </summary>
            internal void BuildEfTable(EntityTypeBuilder b)
            {
                b.Property<Guid>("DOId")
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>("DODataWprowadzeniaRekordu");

                b.Property<int>("DOOpis");

                // The byte[] maps to a binary column. Nothing in this method marks it as a
                // concurrency token, so EF Core treats it as ordinary data.
                b.Property<byte[]>("DORowversion");

                b.HasKey("DOId");

                b.ToTable("DOEfTable", "ogn");
            }

            /// <summary>
            /// Maps the entity to ogn.DOOgnWyslanePismo. DOCentaZaWyslaniePojedynczegoPisma,
            /// DOKosztIAD and DOrozmiarFormularza use decimal, and DODataZatwierdzeniaRekordu is
            /// the only nullable value-type column.
            /// </summary>
            internal void BuildOgnWyslanePismo(EntityTypeBuilder b)
            {
                b.Property<Guid>("DOWyslanePismoId")
                    .ValueGeneratedOnAdd();

                b.Property<decimal>("DOCentaZaWyslaniePojedynczegoPisma");

                b.Property<DateTime>("DODataWprowadzeniaRekordu");

                b.Property<DateTime?>("DODataZatwierdzeniaRekordu");

                b.Property<DateTime>("DODatanadaniaNumeru");

                b.Property<decimal>("DOKosztIAD");

                b.Property<int>("DOLiczbaPotwierdzeniOdbioruList");

                b.Property<string>("DONazwaFormularza");

                b.Property<bool>("DONumerListuSterowany");

                b.Property<string>("DONumerPisma");

                b.Property<string>("DONumerPismaOrgin");

                // DOPodmiot is a plain Guid column. No relationship in this class uses it, so no
                // relationship here ties its value to another table's key.
                b.Property<Guid>("DOPodmiot");

                b.Property<string>("DORacharunekKosztowWyslaniaId");

                b.Property<string>("DOWdrazanyPrzez");

                b.Property<string>("DOWdrazanyPrzezgDz");

                b.Property<string>("DOdluznikId");

                // Property names are matched as strings, so this name, including its non-ASCII
                // letter, must be spelled exactly as written here.
                b.Property<DateTime>("DOnazwaPrzesyłki");

                b.Property<string>("DOnumerPrzesyłki");

                b.Property<decimal>("DOrozmiarFormularza");

                b.Property<string>("DOtypPrzesyłki");

                b.HasKey("DOWyslanePismoId");

                // DOdluznikId is a string column. Its name matches the foreign key used in
                // ConfigureOgnivoDluznikRelations.
                b.HasIndex("DOdluznikId");

                b.ToTable("DOOgnWyslanePismo", "ogn");
            }

            /// <summary>
            /// Both relationships below use DORodzajDanychId as their foreign key. A row's single
            /// value must therefore match a DataType key and an ExtTable key for both references to
            /// resolve. No OnDelete is given, so EF Core's default delete behavior applies.
            /// </summary>
            internal void ConfigureHistoryDataTypeRelations(EntityTypeBuilder b)
            {
                // HasOne takes the principal type by full name plus the reference navigation on
                // this entity. WithMany names the collection on the principal, which makes a
                // one-to-many link.
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "DODaneRodzajDanych")
                    .WithMany("DODDaneRekordy")
                    .HasForeignKey("DORodzajDanychId");
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "DOExtTable")
                    .WithMany("DODatyWprowadzeniaRekordu")
                    .HasForeignKey("DORodzajDanychId");
            }

            /// <summary>
            /// Follows the same pattern as the method above: two principals, here ExtDbVersion and
            /// ExtTable, share the one DORodzajDanychId foreign key.
            /// </summary>
            internal void ConfigureHistoryExtDbVersionRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DOADBRVExtDbVersion")
                    .WithMany("ADBRVRekordEwidencyjny")
                    .HasForeignKey("DORodzajDanychId");
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "DORRDRRodzajDanych")
                    .WithMany("RRDRRozdzajDanych")
                    .HasForeignKey("DORodzajDanychId");
            }

            /// <summary>
            /// The ExtTable relationship is identical to the one in
            /// ConfigureHistoryExtDbVersionRelations. Only the navigation names on the ExtDbVersion
            /// side differ.
            /// </summary>
            internal void ConfigureHistoryRecordRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "DORDExtDbVersion")
                    .WithMany("DORekordDanych")
                    .HasForeignKey("DORodzajDanychId");
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "DORRDRRodzajDanych")
                    .WithMany("RRDRRozdzajDanych")
                    .HasForeignKey("DORodzajDanychId");
            }

            /// <summary>
            /// The two relationships use different foreign keys, DODatyWprowadzeniaId and DOId, so
            /// each reference is resolved from its own column.
            /// </summary>
            internal void ConfigureHistoryExtColumnRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "DOExtColumn")
                    .WithMany("DODRodzajDanychIxnoria")
                    .HasForeignKey("DODatyWprowadzeniaId");
                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "DORecordUpdate")
                    .WithMany("DORecordUpdateSyncCatobes")
                    .HasForeignKey("DOId");
            }

            /// <summary>
            /// With DeleteBehavior.Cascade, deleting an OgnivoWyslanePismo row also deletes the
            /// rows that point at it through DORodzajDanychId.
            /// </summary>
            internal void ConfigureOgnivoWyslanePismoRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "DORodzajDanych")
                    .WithMany("DODDaneRekordy")
                    .HasForeignKey("DORodzajDanychId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Both relationships use DOdluznikId and both cascade. Deleting either principal
            /// removes the dependent rows that reference it.
            /// </summary>
            internal void ConfigureOgnivoDluznikRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "DODdluznik")
                    .WithMany("DODWyslanePisma")
                    .HasForeignKey("DOdluznikId")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "DORachunekBankowy")
                    .WithMany("DORRachunekBankowyDluznika")
                    .HasForeignKey("DOdluznikId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// No OnDelete is set here, unlike most Ognivo relations. EF Core therefore picks the
            /// delete behavior by convention, based on whether the foreign key is required.
            /// </summary>
            internal void ConfigureOgnivoExtTableRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "DOExtTable")
                    .WithMany("DODatyWprowadzeniaRekordu")
                    .HasForeignKey("DORodzajDanychId");
            }

            /// <summary>
            /// The foreign key is DOWyslanePismoId, the same name BuildOgnWyslanePismo uses as its
            /// own primary key.
            /// </summary>
            internal void ConfigureOgnivoRekordDanychRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "DORDOgnivoWyslanePismo")
                    .WithMany("DORekordDanych")
                    .HasForeignKey("DOWyslanePismoId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureOgnivoRequestRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "DOOgnivoWyslanePismo")
                    .WithMany("DOOgnivoOpiniowaRequests")
                    .HasForeignKey("DORodzajDanychId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// The two relationships are cascading and use separate keys, DORachunakBankowyId and
            /// DODluznikId. A row is deleted when either of its principals is deleted. Names must
            /// be used exactly as spelled because they are matched as strings.
            /// </summary>
            internal void ConfigureOgnivoRachunekRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "DORachunakBankowy")
                    .WithMany("DORachunakBankowyOgnivos")
                    .HasForeignKey("DORachunakBankowyId")
                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "DODluznik")
                    .WithMany("DODluzniciOgnivo")
                    .HasForeignKey("DODluznikId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// This is a cascading link to PrzesylkaPismo through DORachunakBankowyId. The
            /// collection name DORPrzesyłkaRachunek also appears in ConfigurePrzesylkaRelations, on
            /// a different principal type.
            /// </summary>
            internal void ConfigurePrzesylkaPismoRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "DOWyslanePismo")
                    .WithMany("DORPrzesyłkaRachunek")
                    .HasForeignKey("DORachunakBankowyId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigurePrzesylkaRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "DORPrzesylka")
                    .WithMany("DORPrzesyłkaRachunek")
                    .HasForeignKey("DOPrzesylkaId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureSmsNumerTelefonuRelations(EntityTypeBuilder b)
            {
                // WithMany() with no argument makes the link one-directional: NumerTelefonu gets
                // no collection navigation back to these rows.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "DONumerTelefonu")
                    .WithMany()
                    .HasForeignKey("DONumerTelefonuId")
                    .OnDelete(DeleteBehavior.Cascade);
                // The Rata link has no OnDelete, so it keeps EF Core's default delete behavior,
                // unlike the cascading NumerTelefonu link above.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "DORata")
                    .WithMany("DOSMSRata")
                    .HasForeignKey("DORataId");
            }

            /// <summary>
            /// Has the same shape as ConfigureSmsUczestnikSprawyRelations: a one-directional,
            /// cascading link to Uczestnik through DOUczestnikId.
            /// </summary>
            internal void ConfigureSmsUczestnikRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "DOUczestnik")
                    .WithMany()
                    .HasForeignKey("DOUczestnikId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Differs from ConfigureSmsUslugaRelations only in the collection name on Rata
            /// (DOUczestnicyWplaty versus DOUslugaSms). This lets one Rata hold a separate
            /// collection for each dependent type.
            /// </summary>
            internal void ConfigureSmsWplatyRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "DORata")
                    .WithMany("DOUczestnicyWplaty")
                    .HasForeignKey("DORataId");
            }

            internal void ConfigureSmsUslugaRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "DORata")
                    .WithMany("DOUslugaSms")
                    .HasForeignKey("DORataId");
            }

            internal void ConfigureSmsUczestnikSprawyRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "DOUczestnik")
                    .WithMany()
                    .HasForeignKey("DOUczestnikId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Creates a one-directional, cascading link to Sprawa, with no collection on the
            /// Sprawa side.
            /// </summary>
            internal void ConfigureSmsSprawaRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "DOSprawa")
                    .WithMany()
                    .HasForeignKey("DOSprawaId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// This foreign key alone has no DO prefix. As with every name here, the string must
            /// match the property exactly.
            /// </summary>
            internal void ConfigureZusillaPobrankowyRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "DOZPlikDokPobrankowy")
                    .WithMany("DOZPlikiPrzesłane")
                    .HasForeignKey("PlikiDokPobrankowyZUSId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureZusillaOdpowiedzRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "DOZusillaPlik")
                    .WithMany("DOZOdpowiedzi")
                    .HasForeignKey("DOPlikiWyslaneId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Creates a cascading link from each row to its ZusillaOdpowiedz through
            /// DOZOdpowiedziId, filling that principal's DOZOdpowiedziPliki collection.
            /// </summary>
            internal void ConfigureZusillaOdpowiedzPlikRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "DOZusillaOdpowiedz")
                    .WithMany("DOZOdpowiedziPliki")
                    .HasForeignKey("DOZOdpowiedziId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            /// <summary>
            /// Uses the same foreign key name as the method below, DOZPlikWyslanePobrankoweId, but
            /// a different navigation and the DOZPlikWyslanePobrankowe collection on ZusillaPliki.
            /// </summary>
            internal void ConfigureZusillaPlikWyslanyRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "DOPlik")
                    .WithMany("DOZPlikWyslanePobrankowe")
                    .HasForeignKey("DOZPlikWyslanePobrankoweId")
                    .OnDelete(DeleteBehavior.Cascade);
            }

            internal void ConfigureZusillaPlikWyslanyDoZusRelations(EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "DOZPlikwyslaneZus")
                    .WithMany("DOZPlikiWyslaneDoZus")
                    .HasForeignKey("DOZPlikWyslanePobrankoweId")
                    .OnDelete(DeleteBehavior.Cascade);
            }
        }
    }
}
