/*
 * Describes part of the database model that an Entity Framework Core migration targets, using
 * PostgreSQL column types from the Npgsql provider. Each private static method takes the builder
 * for one entity type and applies settings to it. One method defines a table's columns, key, index
 * and name. The others declare many-to-one relationships from the built entity to principal types
 * named only by string. Those type names and foreign-key property names must match entities and
 * properties in the same model, because nothing here holds a compile-time reference to them.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_6 : Migration
    {
        /// <summary>
        /// Defines one table's full column layout, primary key and index, with no relationships.
        /// </summary>
        private static void Upx(
            EntityTypeBuilder b)
        {
            // A value is generated when an entity is inserted without one, so callers need not
            // assign Id themselves.
            b.Property<Guid>("Id")
                .ValueGeneratedOnAdd()
                .HasColumnType("uuid");

            // The column keeps no zone offset, so the DateTime Kind is lost on the round trip, and
            // writers and readers must agree on which clock the value means.
            b.Property<DateTime>("DataUtworzenia")
                .HasColumnType("timestamp without time zone");

            // Non-nullable int properties become NOT NULL integer columns, so a row always has a
            // value here and in WynikProcesu.
            b.Property<int>("NumerWersji")
                .HasColumnType("integer");

            b.Property<int>("WynikProcesu")
                .HasColumnType("integer");

            // No IsRequired is set and nullable annotations are off, so this and the other string
            // columns accept NULL. The length caps each value, 64 characters here, and PostgreSQL
            // rejects longer input.
            b.Property<string>("ArtefaktId")
                .HasColumnType("character varying(64)");

            b.Property<string>("KsztaltProcesu")
                .HasColumnType("character varying(64)");

            b.Property<string>("NazwaProcesu")
                .HasColumnType("character varying(128)");

            b.Property<string>("NazwaWykonawcy")
                .HasColumnType("character varying(128)");

            b.Property<string>("OpisProcesu")
                .HasColumnType("character varying(256)");

            b.Property<string>("PelnaNazwa")
                .HasColumnType("character varying(32)");

            // A non-nullable Guid gives a NOT NULL uuid column, but no relationship is declared
            // for it here, so this method creates no foreign-key constraint on it.
            b.Property<Guid>("ProcessGraphId")
                .HasColumnType("uuid");

            b.HasKey("Id");

            // The index is non-unique, so many rows may share a NumerWersji value while lookups by
            // it still avoid a full scan.
            b.HasIndex("NumerWersji");

            // A null schema leaves the table in the default schema, and the table name is used
            // exactly as written.
            b.ToTable("Edi_Processs", (string)null);
        }

        /// <summary>
        /// Both links are required and set no delete behaviour, so EF Core's convention for
        /// required relationships applies. Each row must point at an existing DataType row and an
        /// existing ExtTable row.
        /// </summary>
        private static void Upy(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", null)
                .WithMany()
                .HasForeignKey("DataTypeId")
                .IsRequired(true);

            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                .WithMany()
                .HasForeignKey("ExtTableId")
                .IsRequired(true);
        }

        /// <summary>
        /// Sets the same two required links, to ExtDbVersion and ExtTable, with no explicit delete
        /// behaviour.
        /// </summary>
        private static void Upz(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                .WithMany()
                .HasForeignKey("ExtDbVersionId")
                .IsRequired(true);

            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                .WithMany()
                .HasForeignKey("ExtTableId")
                .IsRequired(true);
        }

        /// <summary>
        /// Same configuration as Upz, so a change made to one is not reflected in the other.
        /// </summary>
        private static void Upaa(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                .WithMany()
                .HasForeignKey("ExtDbVersionId")
                .IsRequired(true);

            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                .WithMany()
                .HasForeignKey("ExtTableId")
                .IsRequired(true);
        }

        /// <summary>
        /// Each row must reference both an ExtColumn and a RecordUpdate, and neither link sets a
        /// delete behaviour.
        /// </summary>
        private static void Upab(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", null)
                .WithMany()
                .HasForeignKey("ExtColumnId")
                .IsRequired(true);

            b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", null)
                .WithMany()
                .HasForeignKey("RecordUpdateId")
                .IsRequired(true);
        }

        /// <summary>
        /// Both links cascade, so deleting a Debtor or an AnnouncementSubcategory in the database
        /// also deletes every row that references it.
        /// </summary>
        private static void Upac(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", null)
                .WithMany()
                .HasForeignKey("AnnouncementSubcategoryId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);

            b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", null)
                .WithMany()
                .HasForeignKey("DebtorId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        /// <summary>
        /// Required link that cascades, so removing an AnnouncementCategory removes its dependent
        /// rows.
        /// </summary>
        private static void Upad(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", null)
                .WithMany()
                .HasForeignKey("AnnouncementCategoryId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        /// <summary>
        /// The key name follows the principal type name, and deleting the referenced pismo deletes
        /// this row.
        /// </summary>
        private static void Upae(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                .WithMany()
                .HasForeignKey("OgnivoWyslanePismoId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        /// <summary>
        /// The second key name does not follow the principal type's name, so it must be spelled
        /// exactly as given. Deleting either principal deletes this row.
        /// </summary>
        private static void Upaf(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", null)
                .WithMany()
                .HasForeignKey("OgnivoWyslanePismoDluznikId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);

            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", null)
                .WithMany()
                .HasForeignKey("OgnivoStronaRachunkuBankowygoRachunekBankowyWierzycielaId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        /// <summary>
        /// This link is optional, so the key may be NULL. With no delete behaviour set, EF Core's
        /// optional default applies, which nulls the key on tracked dependents instead of deleting
        /// them.
        /// </summary>
        private static void Upag(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                .WithMany()
                .HasForeignKey("OgnivoWyslanePismoId");
        }

        /// <summary>
        /// Points at the same principal as Upae and Upai but through a key named OgnivoPismoId, so
        /// the column names differ between these entities.
        /// </summary>
        private static void Upah(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                .WithMany()
                .HasForeignKey("OgnivoPismoId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        private static void Upai(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                .WithMany()
                .HasForeignKey("OgnivoWyslanePismoId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        /// <summary>
        /// Two cascading paths end at this entity, so deleting either the bank account or the pismo
        /// removes the row.
        /// </summary>
        private static void Upaj(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", null)
                .WithMany()
                .HasForeignKey("OgnivoStronaRachunkuBankowygoRachunekBankowyWierzycielaId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);

            b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                .WithMany()
                .HasForeignKey("OgnivoPismoId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        /// <summary>
        /// Required cascading link, so deleting a PrzesylkaPismo deletes every row that references
        /// it.
        /// </summary>
        private static void Upak(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", null)
                .WithMany()
                .HasForeignKey("PrzesylkaPismoId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        /// <summary>
        /// Required cascading link, so deleting a Przesylka deletes every row that references it.
        /// </summary>
        private static void Upal(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", null)
                .WithMany()
                .HasForeignKey("PrzesylkaId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        /// <summary>
        /// The phone-number link cascades. The Rata link exposes a navigation named Rata on this
        /// entity but sets no delete behaviour.
        /// </summary>
        private static void Upam(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", null)
                .WithMany()
                .HasForeignKey("NumerTelefonuId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);

            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                .WithMany()
                .HasForeignKey("RataId")
                .IsRequired(true);
        }

        private static void Upan(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", null)
                .WithMany()
                .HasForeignKey("UczestnikId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        /// <summary>
        /// Unlike Upam and Upap, the principal gets an inverse collection, KonfiguracjeLiczbyRat,
        /// so both ends of this link can be navigated.
        /// </summary>
        private static void Upao(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                .WithMany("KonfiguracjeLiczbyRat")
                .HasForeignKey("RataId")
                .IsRequired(true);
        }

        /// <summary>
        /// A required Rata link with a Rata navigation and no inverse collection, so it is
        /// reachable only from this side.
        /// </summary>
        private static void Upap(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                .WithMany()
                .HasForeignKey("RataId")
                .IsRequired(true);
        }

        private static void Upaq(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", null)
                .WithMany()
                .HasForeignKey("UczestnikId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        /// <summary>
        /// Required cascading link, so deleting a Sprawa deletes every row that references it.
        /// </summary>
        private static void Upar(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", null)
                .WithMany()
                .HasForeignKey("SprawaId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        /// <summary>
        /// Required cascading link through ZusillaFileId, so deleting a ZusillaPliki row deletes
        /// its dependents here.
        /// </summary>
        private static void Upaw(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", null)
                .WithMany()
                .HasForeignKey("ZusillaFileId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        /// <summary>
        /// Same ZusillaFileId cascade as Upaw and Upaz.
        /// </summary>
        private static void Upax(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", null)
                .WithMany()
                .HasForeignKey("ZusillaFileId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        /// <summary>
        /// Required cascading link, so deleting a ZusillaOdpowiedz deletes this row.
        /// </summary>
        private static void Upay(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", null)
                .WithMany()
                .HasForeignKey("ZusillaOdpowiedzId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        /// <summary>
        /// Same ZusillaFileId cascade as Upaw and Upax.
        /// </summary>
        private static void Upaz(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", null)
                .WithMany()
                .HasForeignKey("ZusillaFileId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }

        /// <summary>
        /// The two links behave differently. Deleting a ZusillaPliki row deletes this row, but
        /// deleting a ZusillaOdpowiedz does not, because that key is optional and has no cascade
        /// set.
        /// </summary>
        private static void Upba(
            EntityTypeBuilder b)
        {
            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", null)
                .WithMany()
                .HasForeignKey("ZusillaOdpowiedzId");

            b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", null)
                .WithMany()
                .HasForeignKey("ZusillaFileId")
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired(true);
        }
    }
}
