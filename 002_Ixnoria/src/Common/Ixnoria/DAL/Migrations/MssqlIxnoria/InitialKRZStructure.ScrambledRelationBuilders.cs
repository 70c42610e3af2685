/*
 * Describes part of the database model for the InitialKRZStructure migration through a nested
 * helper whose methods each take an EF Core EntityTypeBuilder and apply one entity's configuration
 * to it. One method declares the columns, primary key, index and table name of a Guid-keyed table.
 * The remaining methods only declare foreign-key relationships, naming the principal entity type
 * and the foreign-key property by string. Every relationship uses HasOne with a null navigation
 * and a bare WithMany(), so neither end gains a navigation property. The methods share no state,
 * so which entity each configures is decided by the builder the caller passes in.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <inheritdoc />
    public partial class InitialKRZStructure : Migration
    {
        #region -- Initialization --

        private sealed partial class ok
        {
		
            /// <summary>
            /// Builds the full shape of table PrzesylkaPismoPol: eleven properties, the key, one
            /// index and the table mapping.
            /// </summary>
            internal void xeq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd marks the Guid key as generated when a row is added, so
                // inserts need not supply PrzesylkaPismoPolId themselves.
                b.Property<System.Guid>("PrzesylkaPismoPolId").ValueGeneratedOnAdd().HasColumnType("uniqueidentifier");
                // DateTime and int are non-nullable CLR types, so EF Core conventions make these
                // three columns NOT NULL.
                b.Property<System.DateTime>("DataReceived").HasColumnType("datetime2");
                b.Property<int>("IdCurrentOperationSet").HasColumnType("int");
                b.Property<int>("IdRegion").HasColumnType("int");
                // String columns are mapped as nvarchar(max) with no IsRequired call, so their
                // nullability is left to EF Core conventions for the property.
                b.Property<string>("Adnotacja").HasColumnType("nvarchar(max)");
                b.Property<string>("KodIso").HasColumnType("nvarchar(max)");
                b.Property<string>("NazwaPliku").HasColumnType("nvarchar(max)");
                b.Property<string>("NumerNadawczy").HasColumnType("nvarchar(max)");
                b.Property<string>("NumerRef").HasColumnType("nvarchar(max)");
                b.Property<string>("NumerRejestruPliku").HasColumnType("nvarchar(max)");
                // Non-nullable Guid column that the index below covers; the same property name
                // appears as a foreign key in several relationship methods further down.
                b.Property<System.Guid>("OgnivoPismoId").HasColumnType("uniqueidentifier");

                // Declares PrzesylkaPismoPolId as primary key; changing this name without changing
                // the property above breaks model building.
                b.HasKey("PrzesylkaPismoPolId");
                b.HasIndex("OgnivoPismoId");
                // The (string)null cast picks the ToTable overload that takes a schema and passes
                // no schema, so the table goes into the database's default schema.
                b.ToTable("PrzesylkaPismoPol", (string)null);
            }
            /// <summary>
            /// Adds two required relationships from the configured entity to DataType and ExtTable,
            /// via IdDataType and IdExtTable; no OnDelete call, so delete behavior follows EF Core
            /// conventions.
            /// </summary>
            internal void xer(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Principal types are named by full type-name strings, which the compiler does not
                // check, so they must match the model's entity names exactly.
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", null)
                    .WithMany()
                    .HasForeignKey("IdDataType")
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                    .WithMany()
                    .HasForeignKey("IdExtTable")
                    .IsRequired();
            }
            /// <summary>
            /// Adds required relationships to ExtDbVersion and ExtTable through IdExtDbVersion and
            /// IdExtTable, with convention-based delete behavior.
            /// </summary>
            internal void xes(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                    .WithMany()
                    .HasForeignKey("IdExtDbVersion")
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                    .WithMany()
                    .HasForeignKey("IdExtTable")
                    .IsRequired();
            }
            /// <summary>
            /// Same two relationships as xes, applied to whichever entity builder the caller passes
            /// here.
            /// </summary>
            internal void xet(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", null)
                    .WithMany()
                    .HasForeignKey("IdExtDbVersion")
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", null)
                    .WithMany()
                    .HasForeignKey("IdExtTable")
                    .IsRequired();
            }
            /// <summary>
            /// Links the configured entity to both ExtColumn and RecordUpdate with required foreign
            /// keys IdExtColumn and IdRecordUpdate.
            /// </summary>
            internal void xeu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", null)
                    .WithMany()
                    .HasForeignKey("IdExtColumn")
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", null)
                    .WithMany()
                    .HasForeignKey("IdRecordUpdate")
                    .IsRequired();
            }
            /// <summary>
            /// Both relationships use cascade delete: removing an AnnouncementSubcategory or Debtor
            /// row also removes the dependent rows that reference it.
            /// </summary>
            internal void xev(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementSubcategory", null)
                    .WithMany()
                    .HasForeignKey("IdAnnouncementSubcategory")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.Debtor", null)
                    .WithMany()
                    .HasForeignKey("IdDebtor")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
            /// <summary>
            /// Single required relationship to AnnouncementCategory; deleting a category cascades
            /// to its dependents.
            /// </summary>
            internal void xew(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.KRZ.AnnouncementCategory", null)
                    .WithMany()
                    .HasForeignKey("IdAnnouncementCategory")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
            /// <summary>
            /// Required cascade relationship keyed on OgnivoPismoId toward OgnivoWyslanePismo.
            /// </summary>
            internal void xex(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                    .WithMany()
                    .HasForeignKey("OgnivoPismoId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
            /// <summary>
            /// Two cascade relationships; a dependent row is deleted when either its
            /// OgnivoWyslanePismoDluznik or its OgnivoRachunekBankowy principal is deleted.
            /// </summary>
            internal void xey(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", null)
                    .WithMany()
                    .HasForeignKey("OgnivoWyslanePismoDluznikId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", null)
                    .WithMany()
                    .HasForeignKey("OgnivoRachunekBankowyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
            /// <summary>
            /// Unlike the other OgnivoPismoId relationships here, this one has neither IsRequired
            /// nor OnDelete, so requiredness follows the foreign-key property's nullability and
            /// delete behavior follows conventions.
            /// </summary>
            internal void xez(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                    .WithMany()
                    .HasForeignKey("OgnivoPismoId");
            }
            /// <summary>
            /// Required cascade relationship to OgnivoWyslanePismo through OgnivoPismoId.
            /// </summary>
            internal void xfa(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                    .WithMany()
                    .HasForeignKey("OgnivoPismoId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
            /// <summary>
            /// Identical configuration to xfa, for the entity whose builder is passed in.
            /// </summary>
            internal void xfb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                    .WithMany()
                    .HasForeignKey("OgnivoPismoId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
            /// <summary>
            /// Dependent rows need both a bank-account and a letter principal, and deleting either
            /// one cascades to them.
            /// </summary>
            internal void xfc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", null)
                    .WithMany()
                    .HasForeignKey("OgnivoRachunekBankowyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", null)
                    .WithMany()
                    .HasForeignKey("OgnivoPismoId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
            /// <summary>
            /// Required cascade relationship to PrzesylkaPismo via PrzesylkaPismoId.
            /// </summary>
            internal void xfd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", null)
                    .WithMany()
                    .HasForeignKey("PrzesylkaPismoId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
            /// <summary>
            /// Required cascade relationship to Przesylka via IdPrzesylka.
            /// </summary>
            internal void xfe(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", null)
                    .WithMany()
                    .HasForeignKey("IdPrzesylka")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
            /// <summary>
            /// Mixed delete settings: the phone-number relationship cascades, while the Rata
            /// relationship leaves delete behavior to conventions.
            /// </summary>
            internal void xff(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", null)
                    .WithMany()
                    .HasForeignKey("NumerTelefonuId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Required foreign key RataId without an explicit OnDelete.
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", null)
                    .WithMany()
                    .HasForeignKey("RataId")
                    .IsRequired();
            }
            /// <summary>
            /// Required cascade relationship to Uczestnik via UczestnikId.
            /// </summary>
            internal void xfg(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", null)
                    .WithMany()
                    .HasForeignKey("UczestnikId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
            /// <summary>
            /// Required relationship to Rata through RataId, with convention-based delete behavior.
            /// </summary>
            internal void xfh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", null)
                    .WithMany()
                    .HasForeignKey("RataId")
                    .IsRequired();
            }
            /// <summary>
            /// Same Rata relationship as xfh, applied to the builder passed in.
            /// </summary>
            internal void xfi(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", null)
                    .WithMany()
                    .HasForeignKey("RataId")
                    .IsRequired();
            }
            /// <summary>
            /// Same Uczestnik cascade relationship as xfg.
            /// </summary>
            internal void xfj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", null)
                    .WithMany()
                    .HasForeignKey("UczestnikId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
            /// <summary>
            /// Required cascade relationship to Sprawa via SprawaId.
            /// </summary>
            internal void xfk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", null)
                    .WithMany()
                    .HasForeignKey("SprawaId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
            /// <summary>
            /// Required cascade relationship to ZusillaPliki through ZusillaPlikiId.
            /// </summary>
            internal void xfl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", null)
                    .WithMany()
                    .HasForeignKey("ZusillaPlikiId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
            /// <summary>
            /// Same ZusillaPliki cascade relationship as xfl.
            /// </summary>
            internal void xfm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", null)
                    .WithMany()
                    .HasForeignKey("ZusillaPlikiId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
            /// <summary>
            /// Required cascade relationship to ZusillaOdpowiedz via ZusillaOdpowiedzId.
            /// </summary>
            internal void xfn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", null)
                    .WithMany()
                    .HasForeignKey("ZusillaOdpowiedzId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
            /// <summary>
            /// Same ZusillaPliki cascade relationship as xfl and xfm.
            /// </summary>
            internal void xfo(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", null)
                    .WithMany()
                    .HasForeignKey("ZusillaPlikiId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
            /// <summary>
            /// Combines an unconstrained ZusillaOdpowiedz link with a required cascading
            /// ZusillaPliki link.
            /// </summary>
            internal void xfp(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // No IsRequired or OnDelete here, so whether ZusillaOdpowiedzId may be empty
                // depends on the property's nullability and delete behavior follows conventions.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", null)
                    .WithMany()
                    .HasForeignKey("ZusillaOdpowiedzId");

                // Deleting the referenced ZusillaPliki row cascades to dependents even though the
                // ZusillaOdpowiedz link above does not request cascade.
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaPliki", null)
                    .WithMany()
                    .HasForeignKey("ZusillaPlikiId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }
        }
        #endregion
    }
}
