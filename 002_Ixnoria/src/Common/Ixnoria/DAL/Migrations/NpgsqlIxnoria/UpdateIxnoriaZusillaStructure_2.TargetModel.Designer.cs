using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaZusillaStructure_2 : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 63);

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.DataType", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<string>("TypeName")
                    .IsRequired()
                    .HasColumnType("text");

                b.HasKey("Id");

                b.ToTable("DataType");

                b.HasData(
                    new
                    {
                        Id = 1,
                        TypeName = "Numeric"
                    },
                    new
                    {
                        Id = 2,
                        TypeName = "Text"
                    },
                    new
                    {
                        Id = 3,
                        TypeName = "Float"
                    },
                    new
                    {
                        Id = 4,
                        TypeName = "Date"
                    },
                    new
                    {
                        Id = 5,
                        TypeName = "DateTime"
                    },
                    new
                    {
                        Id = 6,
                        TypeName = "Image"
                    },
                    new
                    {
                        Id = 7,
                        TypeName = "Binary"
                    });
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtDbVersion", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<string>("Version")
                    .IsRequired()
                    .HasColumnType("text");

                b.HasKey("Id");

                b.ToTable("ExtDbVersion");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<string>("TableName")
                    .IsRequired()
                    .HasColumnType("text");

                b.Property<int>("extDbVersionId")
                    .HasColumnType("integer");

                b.HasKey("Id");

                b.HasIndex("extDbVersionId");

                b.ToTable("ExtTable");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<string>("ColName")
                    .IsRequired()
                    .HasColumnType("text");

                b.Property<int>("DataTypeId")
                    .HasColumnType("integer");

                b.Property<int>("ExtTableId")
                    .HasColumnType("integer");

                b.Property<bool>("IsEditable")
                    .HasColumnType("boolean");

                b.Property<bool>("IsInDb")
                    .HasColumnType("boolean");

                b.Property<bool>("IsInWinForm")
                    .HasColumnType("boolean");

                b.Property<bool>("IsInWinGrid")
                    .HasColumnType("boolean");

                b.Property<bool>("IsInWinSearch")
                    .HasColumnType("boolean");

                b.Property<bool>("IsNullable")
                    .HasColumnType("boolean");

                b.Property<bool>("IsPrimaryKey")
                    .HasColumnType("boolean");

                b.Property<bool>("IsPrzyb")
                    .HasColumnType("boolean");

                b.Property<bool>("IsUnique")
                    .HasColumnType("boolean");

                b.Property<int>("RecordUpdateId")
                    .HasColumnType("integer");

                b.HasKey("Id");

                b.HasIndex("DataTypeId");

                b.HasIndex("ExtTableId");

                b.HasIndex("RecordUpdateId");

                b.ToTable("ExtColumn");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordUpdate", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<DateTime>("UpdateDate")
                    .HasColumnType("timestamp without time zone");

                b.Property<string>("UpdateUser")
                    .IsRequired()
                    .HasColumnType("text");

                b.HasKey("Id");

                b.ToTable("RecordUpdate");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<string>("NumerRachunku")
                    .IsRequired()
                    .HasColumnType("text");

                b.Property<string>("OdbiorcaNadawcaKlientZew")
                    .HasColumnType("text");

                b.Property<string>("OpisTransakcji")
                    .IsRequired()
                    .HasColumnType("text");

                b.Property<DateTime?>("PrzetwDzienAktualizacji")
                    .HasColumnType("date");

                b.Property<DateTime?>("PrzetwDzienWprowadzenia")
                    .HasColumnType("date");

                b.Property<string>("Waluta")
                    .HasColumnType("text");

                b.Property<decimal>("WartoscTransakcjiSaldo")
                    .HasColumnType("numeric");

                b.Property<DateTime?>("WartoscTransakcjiSaldoDzienDostepnosci")
                    .HasColumnType("date");

                b.Property<string>("Wykonujacy")
                    .HasColumnType("text");

                b.Property<DateTime?>("ZaksiegowanieDzienKsiegowy")
                    .HasColumnType("date");

                b.Property<string>("ZaksiegowanieKod")
                    .HasColumnType("text");

                b.Property<DateTime?>("ZaksiegowanieKodDzienDostepnosci")
                    .HasColumnType("date");

                b.Property<string>("ZaksiegowanieNadawcaZleceniodawcaAlias")
                    .HasColumnType("text");

                b.HasKey("Id");

                b.ToTable("OgnivoRachunekBankowy", (string)null);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<string>("Nadawca")
                    .HasColumnType("text");

                b.Property<string>("PawlowID")
                    .HasColumnType("text");

                b.Property<DateTime?>("PhDatawNadania")
                    .HasColumnType("date");

                b.Property<string>("PhId")
                    .HasColumnType("text");

                b.Property<string>("PhPostalItemIdBarcode")
                    .HasColumnType("text");

                b.Property<string>("Status")
                    .HasColumnType("text");

                b.Property<string>("StatusEmail")
                    .HasColumnType("text");

                b.Property<string>("StatusSms")
                    .HasColumnType("text");

                b.Property<string>("StatusWysylki")
                    .HasColumnType("text");

                b.HasKey("Id");

                b.ToTable("OgnivoWyslanePisma", (string)null);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<string>("NumerMieszkaniaLokuSuffix")
                    .HasColumnType("text");

                b.Property<string>("NumerMieszkaniaLokuPrefix")
                    .HasColumnType("text");

                b.Property<string>("NumerPosesji")
                    .HasColumnType("text");

                b.Property<string>("UlicaMiasta")
                    .HasColumnType("text");

                b.Property<string>("UlicaNrDomu")
                    .HasColumnType("text");

                b.Property<string>("UlicaWiesKod")
                    .HasColumnType("text");

                b.Property<string>("UlicaWiesMiejscowosc")
                    .HasColumnType("text");

                b.HasKey("Id");

                b.ToTable("OgnivoWyslanePismaDluznik", (string)null);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<string>("DataDoUrzedu")
                    .HasColumnType("text");

                b.Property<string>("DataFaktIstnLatDo")
                    .HasColumnType("text");

                b.Property<string>("DataFaktIstnLatOd")
                    .HasColumnType("text");

                b.Property<string>("Kod")
                    .HasColumnType("text");

                b.Property<string>("Miejscowosc")
                    .HasColumnType("text");

                b.Property<string>("NazwaInst")
                    .HasColumnType("text");

                b.Property<DateTime?>("PhDatawNadania")
                    .HasColumnType("date");

                b.Property<string>("PhId")
                    .HasColumnType("text");

                b.Property<string>("PhPostalItemIdBarcode")
                    .HasColumnType("text");

                b.Property<string>("Reason")
                    .HasColumnType("text");

                b.Property<string>("RegionId")
                    .HasColumnType("text");

                b.Property<string>("Status")
                    .HasColumnType("text");

                b.Property<string>("Ulica")
                    .HasColumnType("text");

                b.Property<long>("ZusillaWyslaneId")
                    .HasColumnType("bigint");

                b.HasKey("Id");

                b.ToTable("ZusillaOdpowiedz", (string)null);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<string>("NumerPrzesylki")
                    .IsRequired()
                    .HasColumnType("text");

                b.HasKey("Id");

                b.ToTable("PocztaPolskaPrzesylka", (string)null);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<string>("ProductServices")
                    .IsRequired()
                    .HasColumnType("text");

                b.HasKey("Id");

                b.ToTable("PocztaPolskaPrzesylkaPismo", (string)null);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Logi", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<string>("BladBramkiSmsapi")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("text")
                    .HasAnnotation("Relational:DefaultValueSql", "''");

                b.Property<string>("IdUczestnika")
                    .HasColumnType("text");

                b.Property<string>("IdWysylki")
                    .HasColumnType("text");

                b.Property<long>("SmartSMSWyslanieId")
                    .HasColumnType("bigint");

                b.Property<string>("StatusWysylki")
                    .HasColumnType("text");

                b.Property<string>("StatusWysylkiOpis")
                    .HasColumnType("text");

                b.HasKey("Id");

                b.ToTable("SmartSMSLogi", (string)null);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<string>("NumerTel")
                    .HasColumnType("text");

                b.Property<int>("SmartSMSClientId")
                    .HasColumnType("integer");

                b.HasKey("Id");

                b.HasIndex("SmartSMSClientId");

                b.ToTable("SmartSMSNumerTelefonu", (string)null);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<DateTime>("DataWymagalnosci")
                    .HasColumnType("date");

                b.Property<int>("SmartSMSClientId")
                    .HasColumnType("integer");

                b.Property<int>("SmartSMSSprawaId")
                    .HasColumnType("integer");

                b.Property<decimal>("SplataKwota")
                    .HasColumnType("numeric");

                b.HasKey("Id");

                b.HasIndex("SmartSMSClientId");

                b.HasIndex("SmartSMSSprawaId");

                b.ToTable("SmartSMSRaty", (string)null);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<DateTime>("DataRozpoczecia")
                    .HasColumnType("date");

                b.Property<int>("SmartSMSClientId")
                    .HasColumnType("integer");

                b.Property<int>("SmartSMSWysylkaId")
                    .HasColumnType("integer");

                b.HasKey("Id");

                b.HasIndex("SmartSMSClientId");

                b.HasIndex("SmartSMSWysylkaId");

                b.ToTable("SmartSMSSprawy", (string)null);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<string>("NrDluznika")
                    .HasColumnType("text");

                b.Property<string>("Telefon")
                    .HasColumnType("text");

                b.Property<int>("SmartSMSClientId")
                    .HasColumnType("integer");

                b.HasKey("Id");

                b.HasIndex("SmartSMSClientId");

                b.ToTable("SmartSMSUczestnicy", (string)null);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Wyslanie", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("integer");

                b.Property<string>("Login")
                    .HasColumnType("text");

                b.Property<string>("NumerTel")
                    .HasColumnType("text");

                b.Property<int>("PrzetworzonyNaKodSMS")
                    .HasColumnType("integer");

                b.Property<string>("RezultatOperacji")
                    .HasColumnType("text");

                b.Property<int>("SmartSMSLogiID")
                    .HasColumnType("integer");

                b.Property<int>("SmartSMSSprawaId")
                    .HasColumnType("integer");

                b.Property<DateTime?>("SmartSMSWyslanieDate")
                    .HasColumnType("date");

                b.Property<int?>("SmartSMSWyslanieId")
                    .HasColumnType("integer");

                b.HasKey("ID");

                b.HasIndex("SmartSMSLogiID");

                b.HasIndex("SmartSMSSprawaId");

                b.ToTable("SmartSMSWyslania", (string)null);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtColumn", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.DataType", "dataType")
                    .WithMany("extColumns")
                    .HasForeignKey("DataTypeId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "extTable")
                    .WithMany("extColumns")
                    .HasForeignKey("ExtTableId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTable", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "extDbVersion")
                    .WithMany("extTables")
                    .HasForeignKey("extDbVersionId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "parentExtTable")
                    .WithMany("childExtTables")
                    .HasForeignKey("ParentExtTableId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.ExtTableVersion", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtDbVersion", "extDbVersion")
                    .WithMany("extTableVersions")
                    .HasForeignKey("extDbVersionId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtTable", "extTable")
                    .WithMany("extTableVersions")
                    .HasForeignKey("ExtTableId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.History.RecordValue", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.History.ExtColumn", "extColumn")
                    .WithMany("recordValues")
                    .HasForeignKey("ExtColumnId");

                b.HasOne("Ixnoria.Common.DAL.Models.History.RecordUpdate", "recordUpdate")
                    .WithMany("recordValues")
                    .HasForeignKey("RecordUpdateId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoOdpowiedz", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                    .WithMany("Odpowiedzi")
                    .HasForeignKey("OgnivoWyslanePismoId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoDluznik", "WpDluznik")
                    .WithMany("WyslanePisma")
                    .HasForeignKey("WpDluznikId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "WpRachunekBankowy")
                    .WithMany("WyslanePisma")
                    .HasForeignKey("WpRachunekBankowyId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoEmail", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                    .WithMany("Emaile")
                    .HasForeignKey("OgnivoWyslanePismoId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoSms", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                    .WithMany("Smsy")
                    .HasForeignKey("OgnivoWyslanePismoId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismoStatus", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                    .WithMany("Statusy")
                    .HasForeignKey("OgnivoWyslanePismoId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWplata", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoRachunekBankowy", "RachunekBankowy")
                    .WithMany("Wplaty")
                    .HasForeignKey("OgnivoRachunekBankowyId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("Ixnoria.Common.DAL.Models.Ognivo.OgnivoWyslanePismo", "WyslanePismo")
                    .WithMany("Wplaty")
                    .HasForeignKey("OgnivoWyslanePismoId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaZdarzenie", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", "PrzesylkaPismo")
                    .WithMany("Zdarzenia")
                    .HasForeignKey("PrzesylkaPismoId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.PocztaPolska.PrzesylkaPismo", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.PocztaPolska.Przesylka", "Przesylka")
                    .WithMany("Pisma")
                    .HasForeignKey("PrzesylkaId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Logi", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", "NumerTelefonu")
                    .WithMany()
                    .HasForeignKey("SmartSMSNumerTelefonuId")
                    .OnDelete(DeleteBehavior.Cascade);

                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                    .WithMany("Logi")
                    .HasForeignKey("SmartSMSRataId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.NumerTelefonu", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                    .WithMany()
                    .HasForeignKey("SmartSMSClientId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Przypomnienie", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                    .WithMany("Przypomnienia")
                    .HasForeignKey("SmartSMSRataId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Splata", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Rata", "Rata")
                    .WithMany("Splaty")
                    .HasForeignKey("SmartSMSRataId");
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Rata", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", "Uczestnik")
                    .WithMany()
                    .HasForeignKey("SmartSMSClientId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Wyslanie", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", "Sprawa")
                    .WithMany()
                    .HasForeignKey("SmartSMSSprawaId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Sprawa", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Wysylka", "Wysylka")
                    .WithMany("Sprawa")
                    .HasForeignKey("SmartSMSWysylkaId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaWyslane", "ZusillaWyslane")
                    .WithMany("Odpowiedzi")
                    .HasForeignKey("ZusillaWyslaneId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedzSzczegol", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaOdpowiedz", "ZusillaOdpowiedz")
                    .WithMany("Szczegoly")
                    .HasForeignKey("ZusillaOdpowiedzId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.SmartSMS.Uczestnik", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.SmartSMS.Wysylka", "Wysylka")
                    .WithMany("Uczestnicy")
                    .HasForeignKey("SmartSMSWysylkaId")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("Ixnoria.Common.DAL.Models.Zusilla.ZusillaWyslane", b =>
            {
                b.HasOne("Ixnoria.Common.DAL.Models.Zusilla.ZusillaWysylka", "Wysylka")
                    .WithMany("Wyslane")
                    .HasForeignKey("ZusillaWysylkaId")
                    .OnDelete(DeleteBehavior.Cascade);
            });
#pragma warning restore 612, 618
        }
    }
}
