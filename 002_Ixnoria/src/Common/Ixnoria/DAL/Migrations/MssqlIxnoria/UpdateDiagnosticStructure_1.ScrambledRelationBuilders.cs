/*
 * Describes, through Entity Framework Core's string-based builder API, part of the database model
 * that a migration targets: table columns, keys and one-to-many links between entity types
 * identified only by full type name. One method maps the columns, primary key, index and table of
 * one history entity; each remaining method adds one or two relationships to whatever entity
 * builder it receives, giving the principal type, the navigation names on both ends, the foreign
 * key property and sometimes a delete rule. The methods share no state and return nothing. Their
 * only effect is the configuration they leave on the builder passed in.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;


#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateDiagnosticStructure_1 : Migration
    {
        private sealed partial class og
        {
            /// <summary>
            /// Declares the scalar columns of the entity mapped to dbo.DaneHistoria, then its key,
            /// index and table. Because every member is named by string, each name must match the
            /// property names used for this entity elsewhere in the model, or EF Core treats it as
            /// a separate shadow property.
            /// </summary>
            internal void wgz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // With a Guid key marked ValueGeneratedOnAdd, EF Core supplies the value itself
                // when an entity is added with the default empty Guid, so callers do not need to
                // set Id.
                b.Property<Guid>("Id")
                                    .ValueGeneratedOnAdd();
                // No precision is given for the decimal columns, so the SQL Server provider falls
                // back to its default decimal precision and scale for them.
                b.Property<decimal>("Dlug");
                b.Property<DateTime>("Poczatek");
                // This is the only nullable DateTime here. The other DateTime, decimal, int, bool
                // and Guid properties are non-nullable value types and so map to required columns.
                b.Property<DateTime?>("PoczatekSlownie");
                b.Property<DateTime>("Utworzony");
                b.Property<decimal>("WartOdsetekOdzyskanych");
                b.Property<int>("Wysokosc");
                // With nullable reference types disabled and no IsRequired or length set, each
                // string property maps to an optional column of unbounded length.
                b.Property<string>("Uwagi");
                b.Property<bool>("Usuniety");
                b.Property<string>("UzytkownikTworcaWebda");
                b.Property<string>("UzytkownikEdytujacyWebda");
                b.Property<Guid>("RecordUpdateId");
                b.Property<string>("NazwaHistoryUJ");
                b.Property<string>("NazwaUzupelnionyUJ");
                b.Property<string>("Status");
                b.Property<string>("StatusOpis");
                b.Property<DateTime>("StatusData");
                b.Property<string>("Wojewodztwo");
                b.Property<decimal>("DataPoczatkowaDlugu");
                b.Property<string>("WinienDefinicja");
                // The key must name a property declared above. Id qualifies.
                b.HasKey("Id");

                // Adds a non-unique index on the RecordUpdateId column.
                b.HasIndex("RecordUpdateId");

                // The second argument fixes the schema, so the table is created as
                // dbo.DaneHistoria whatever the default schema is.
                b.ToTable("DaneHistoria", "dbo");
            }
            /// <summary>
            /// Links the dependent to a data type through DefinicjaTyp and to an external table
            /// through TabelaTygodnikWierzycielDaneTableId. The principal side exposes the
            /// collections DaneHistorie and TabelaTygodnikWierzycielDaneHistorie. No OnDelete is
            /// given, so the delete rule follows EF Core's convention for each key's nullability.
            /// </summary>
            internal void wha(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "Definicja")
                                    .WithMany("DaneHistorie")
                                    .HasForeignKey("DefinicjaTyp");
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "TabelaTygodnikWierzycielDaneTable")
                                    .WithMany("TabelaTygodnikWierzycielDaneHistorie")
                                    .HasForeignKey("TabelaTygodnikWierzycielDaneTableId");
            }
            /// <summary>
            /// Same shape as wha, except that the first link goes to a database version through
            /// WersjaId. The second link reuses the same navigation pair and key name as in wha.
            /// </summary>
            internal void whb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "Wersja")
                                    .WithMany("DaneHistorie")
                                    .HasForeignKey("WersjaId");
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "TabelaTygodnikWierzycielDaneTable")
                                    .WithMany("TabelaTygodnikWierzycielDaneHistorie")
                                    .HasForeignKey("TabelaTygodnikWierzycielDaneTableId");
            }
            /// <summary>
            /// Ties a link row to a version and to a derived table. Both principals expose a
            /// collection named Linki, so the inverse names coincide even though they sit on
            /// different types.
            /// </summary>
            internal void whc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "Wersja")
                                    .WithMany("Linki")
                                    .HasForeignKey("WersjaId");
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "TabelaPochodna")
                                    .WithMany("Linki")
                                    .HasForeignKey("TabelaPochodnaId");
            }
            /// <summary>
            /// Each value row points to its column through KolumnaId and to its record update
            /// through RecordUpdateId. The delete rule follows the convention.
            /// </summary>
            internal void whd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "Kolumna")
                                    .WithMany("Wartosci")
                                    .HasForeignKey("KolumnaId");
                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "RecordUpdate")
                                    .WithMany("WartosciRekordow")
                                    .HasForeignKey("RecordUpdateId");
            }
            /// <summary>
            /// OnDelete(Cascade) makes the database remove these rows when the referenced sent
            /// letter is deleted.
            /// </summary>
            internal void whe(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                                    .WithMany("Zajecia")
                                    .HasForeignKey("WyslanePismoId")
                                    .OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// A dependent row has two cascading parents here, a letter debtor and a bank account.
            /// Deleting either one removes the row. On SQL Server, two cascade paths that end at
            /// one table can be refused when the migration is applied, so keep this in mind before
            /// adding more cascades.
            /// </summary>
            internal void whf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "WinienOgnivoPismo")
                                    .WithMany("RachunkiDluznika")
                                    .HasForeignKey("WinienOgnivoPismoId")
                                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                                    .WithMany("Zajecia")
                                    .HasForeignKey("OgnivoRachunekBankowyId")
                                    .OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Replies reach their letter through PismoId. With no OnDelete, the delete behavior
            /// depends on whether that key is nullable.
            /// </summary>
            internal void whg(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "Pismo")
                                    .WithMany("Odpowiedzi")
                                    .HasForeignKey("PismoId");
            }
            /// <summary>
            /// Cascades from the returned letter, which lists these rows under Pisma.
            /// </summary>
            internal void whh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "ZwrotPisma")
                                    .WithMany("Pisma")
                                    .HasForeignKey("ZwrotPismaId")
                                    .OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Redirections cascade from the sent letter through WyslanePismoId.
            /// </summary>
            internal void whi(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                                    .WithMany("Przekierowania")
                                    .HasForeignKey("WyslanePismoId")
                                    .OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Blocks depend on both a bank account and a sent letter, and each link cascades. Both
            /// principals name their collection Blokady.
            /// </summary>
            internal void whj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "OgnivoRachunekBankowy")
                                    .WithMany("Blokady")
                                    .HasForeignKey("OgnivoRachunekBankowyId")
                                    .OnDelete(DeleteBehavior.Cascade);
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                                    .WithMany("Blokady")
                                    .HasForeignKey("WyslanePismoId")
                                    .OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Shipments cascade from their letter record, which lists them as Przesylki.
            /// </summary>
            internal void whk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "Pismo")
                                    .WithMany("Przesylki")
                                    .HasForeignKey("PismoId")
                                    .OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Events cascade from their shipment, which lists them as Zdarzenia.
            /// </summary>
            internal void whl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka")
                                    .WithMany("Zdarzenia")
                                    .HasForeignKey("PrzesylkaId")
                                    .OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// WithMany() with no argument means NumerTelefonu has no collection navigation back to
            /// these rows. The link to Rata keeps the Smsy collection and uses the conventional
            /// delete rule.
            /// </summary>
            internal void whm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                                    .WithMany()
                                    .HasForeignKey("NumerTelefonuId")
                                    .OnDelete(DeleteBehavior.Cascade);
                // No OnDelete here, unlike the phone number link just above. Deleting a Rata
                // therefore follows the convention for RataId rather than a forced cascade.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                                    .WithMany("Smsy")
                                    .HasForeignKey("RataId");
            }
            /// <summary>
            /// A one-way link to Uczestnik, with no inverse collection, and a cascade on delete.
            /// </summary>
            internal void whn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                                    .WithMany()
                                    .HasForeignKey("UczestnikId")
                                    .OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Participants of an instalment reach it through RataId. The inverse collection is
            /// UczestnicyRaty.
            /// </summary>
            internal void who(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                                    .WithMany("UczestnicyRaty")
                                    .HasForeignKey("RataId");
            }
            /// <summary>
            /// Attachments reach their instalment through RataId. The inverse collection is
            /// Zalaczniki.
            /// </summary>
            internal void whp(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                                    .WithMany("Zalaczniki")
                                    .HasForeignKey("RataId");
            }
            /// <summary>
            /// Applies the same Uczestnik relationship as whn to the builder it is given.
            /// </summary>
            internal void whq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                                    .WithMany()
                                    .HasForeignKey("UczestnikId")
                                    .OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// A one-way cascading link to Sprawa through SprawaId, with no inverse collection.
            /// </summary>
            internal void whr(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                                    .WithMany()
                                    .HasForeignKey("SprawaId")
                                    .OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Links to a file record through PlikWysylanyId, which lists these rows as
            /// WysylaneWezwaniasy. Deleting the file cascades.
            /// </summary>
            internal void whs(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "PlikWysylany")
                                    .WithMany("WysylaneWezwaniasy")
                                    .HasForeignKey("PlikWysylanyId")
                                    .OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Uses the same principal type and key name as whs, but the inverse collection is
            /// WysylaneOdpowiedzi.
            /// </summary>
            internal void wht(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "PlikWysylany")
                                    .WithMany("WysylaneOdpowiedzi")
                                    .HasForeignKey("PlikWysylanyId")
                                    .OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// The principal here is ZusillaOdpowiedz, reached through the key property
            /// PlikWysylanyId, with the inverse PlikiOdpowiedzi.
            /// </summary>
            internal void whu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "Odpowiedz")
                                    .WithMany("PlikiOdpowiedzi")
                                    .HasForeignKey("PlikWysylanyId")
                                    .OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Points at ZusillaPliki through PlikOdpowiedziId. Its inverse collection is also
            /// named PlikiOdpowiedzi, but on a different principal type than in whu.
            /// </summary>
            internal void whv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "PlikOdpowiedzi")
                                    .WithMany("PlikiOdpowiedzi")
                                    .HasForeignKey("PlikOdpowiedziId")
                                    .OnDelete(DeleteBehavior.Cascade);
            }
            /// <summary>
            /// Navigation, inverse collection and principal type all share the name ZusillaPliki.
            /// When applied to the ZusillaPliki builder itself, this describes a cascading
            /// self-reference.
            /// </summary>
            internal void whw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", "ZusillaPliki")
                                    .WithMany("ZusillaPliki")
                                    .HasForeignKey("ZusillaPlikiId")
                                    .OnDelete(DeleteBehavior.Cascade);
            }
        }
    }
}
