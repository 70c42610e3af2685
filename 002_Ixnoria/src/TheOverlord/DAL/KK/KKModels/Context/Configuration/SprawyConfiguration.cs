/*
 * Maps the Sprawy entity onto the "sprawy" table for Entity Framework Core. It sets the primary
 * key name, single-column and composite indexes, column names, store types, maximum lengths and
 * SQL default expressions. Configure works only on the EntityTypeBuilder it is given and keeps no
 * state of its own, so it takes effect only when called while the model is being built.
 */
using System;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    class SprawyConfiguration : IContextConfiguration<Sprawy>
    {
        /// <summary>
        /// The key constraint on ID is named PK_EntitetKluczRow_ID, while the ID column itself is
        /// renamed to ID_Sprawy further down.
        /// </summary>
        public void Configure(EntityTypeBuilder<Sprawy> entityBuilder)
        {            entityBuilder.HasKey(item => item.ID).HasName("PK_EntitetKluczRow_ID");
            entityBuilder.ToTable("sprawy");
            // Every index gets an explicit name, so the database index names stay fixed instead of
            // being generated by convention.
            entityBuilder.HasIndex(item => item.NumerSprawy).HasName("IDX_Sprawy_NumerSprawy");
            entityBuilder.HasIndex(item => item.Postfix).HasName("IDX_Sprawy_Postfix");
            entityBuilder.HasIndex(item => item.RokSprawy).HasName("IDX_Sprawy_RokSprawy");
            entityBuilder.HasIndex(item => item.TypSprawy).HasName("IDX_Sprawy_TypSprawy");
            // Columns in the composite index follow the order of the anonymous type's members:
            // NumerSprawy, Postfix, RokSprawy, TypSprawy. Queries that filter on a leading prefix
            // of that list can use it.
            entityBuilder.HasIndex(item => new { item.NumerSprawy, item.Postfix, item.RokSprawy, item.TypSprawy }).HasName("IDX_Sprawy_Numer_Rok_Typ_Postfix");
            entityBuilder.HasIndex(item => item.SymbolPracownik1).HasName("IDX_Sprawy_SymbolPracownik1");
            entityBuilder.HasIndex(item => item.SymbolPracownik2).HasName("IDX_Sprawy_SymbolPracownik2");
            entityBuilder.Property(item => item.ID).HasColumnName("ID_Sprawy");
            // B'0' is a SQL bit literal, so the flag columns set up this way default to a zero
            // bit.
            entityBuilder.Property(item => item.CzyIndKolejnosc).HasColumnName("CzyIndKolejnosc").HasDefaultValueSql("B'0'");
            // The date columns use the store type "schemabindingdate", which is passed unchanged
            // into the column definition.
            entityBuilder.Property(item => item.DataArchiwizacji).HasColumnName("DataArchiwizacji").HasColumnType("schemabindingdate");
            entityBuilder.Property(item => item.DataTaksy).HasColumnName("DataTaksy").HasColumnType("schemabindingdate");
            entityBuilder.Property(item => item.DataWniosku).HasColumnName("DataWniosku").HasColumnType("schemabindingdate");
            entityBuilder.Property(item => item.DataZamkniecia).HasColumnName("DataZamkniecia").HasColumnType("schemabindingdate");
            entityBuilder.Property(item => item.DataZawieszenia).HasColumnName("DataZawieszenia").HasColumnType("schemabindingdate");
            // Default SQL applies when an insert leaves the column out. EF Core leaves a property
            // out when it still holds its CLR default, so an IloscTomow of 0 or null on a new row
            // is stored as 1.
            entityBuilder.Property(item => item.IloscTomow).HasColumnName("IloscTomow").HasDefaultValueSql("(1)");
            entityBuilder.Property(item => item.NumerSprawy).HasColumnName("NumerSprawy").HasDefaultValueSql("(0)");
            entityBuilder.Property(item => item.OplataSadWplacona).HasColumnName("OplataSadWplacona");
            entityBuilder.Property(item => item.OplataWplacona).HasColumnName("OplataWplacona").HasDefaultValueSql("(0.00)");
            entityBuilder.Property(item => item.Oz).HasColumnName("Oz").HasDefaultValueSql("B'0'");
            entityBuilder.Property(item => item.KategoriaAkt).HasColumnName("KategoriaAkt").HasDefaultValueSql("((6))");
            entityBuilder.Property(item => item.KategoriaZaspokajania).HasColumnName("KategoriaZaspokajania").HasDefaultValueSql("((2))");
            // Postfix is limited to 3 characters and takes part in two of the indexes above.
            entityBuilder.Property(item => item.Postfix).HasColumnName("Postfix").HasMaxLength(3);
            entityBuilder.Property(item => item.RodzajWznowienia).HasColumnName("RodzajWznowienia").HasDefaultValueSql("((3))");
            // DateTime.Now.Year is read each time Configure runs, so the default becomes a fixed
            // literal such as "((N))" for year N. A model built in a later year therefore produces
            // a different default.
            entityBuilder.Property(item => item.RokSprawy).HasColumnName("RokSprawy").HasDefaultValueSql("((" + DateTime.Now.Year + "))");
            entityBuilder.Property(item => item.SposobZamkniecia).HasColumnName("SposobZamkniecia").HasDefaultValueSql("((1))");
            // The default is an empty binary literal, and the column is capped at 11 bytes.
            entityBuilder.Property(item => item.SposobyEgzekucji).HasColumnName("SposobyEgzekucji").HasDefaultValueSql("(_binary 0x)").HasMaxLength(11);
            entityBuilder.Property(item => item.SprawaEpu).HasColumnName("SprawaEPU").HasDefaultValueSql("B'0'");
            entityBuilder.Property(item => item.SprawaW).HasColumnName("SprawaW").HasDefaultValueSql("(B'0')");
            entityBuilder.Property(item => item.TypSprawy).HasColumnName("TypSprawy").HasDefaultValueSql("(1)");
            // Both employee symbol columns allow up to 50 characters and each has its own index.
            entityBuilder.Property(item => item.SymbolPracownik1).HasColumnName("Symbol_Pracownik1").HasMaxLength(50);
            entityBuilder.Property(item => item.SymbolPracownik2).HasColumnName("Symbol_Pracownik2").HasMaxLength(50);
            entityBuilder.Property(item => item.ZWyboruWierz).HasColumnName("ZWyboruWierz");
            entityBuilder.Property(item => item.ZaliczkaSadWplacona).HasColumnName("ZaliczkaSadWplacona");
            entityBuilder.Property(item => item.ZaliczkaWplacona).HasColumnName("ZaliczkaWplacona").HasDefaultValueSql("(0)");
            entityBuilder.Property(item => item.DataPrzyjecia).HasColumnName("Data_Przyjecia").HasColumnType("schemabindingdate");
            entityBuilder.Property(item => item.DataStanuSprawy).HasColumnName("Data_StanuSprawy").HasColumnType("schemabindingdate");
            entityBuilder.Property(item => item.DataWprSprawy).HasColumnName("Data_WprSprawy").HasColumnType("schemabindingdate");
            // Unlike the other date columns, this one and data_zamk_kom_23_ust_4 use the
            // "schemabindingdatetime" store type.
            entityBuilder.Property(item => item.DataOstZmiany).HasColumnName("Data_Ost_Zmiany").HasColumnType("schemabindingdatetime");
            entityBuilder.Property(item => item.WniosekKw).HasColumnName("Wniosek_KW");
            // From here on, properties are only renamed. Their types and nullability come from the
            // Sprawy class and EF Core conventions.
            entityBuilder.Property(item => item.IdSprawaZabezp).HasColumnName("id_sprawa_zabezp");
            entityBuilder.Property(item => item.IdIdentPelnMas).HasColumnName("id_Ident_Pelnomocnika_Mas");
            entityBuilder.Property(item => item.ZaliczkaSadWyplacona).HasColumnName("zaliczka_sad_wyplacona");
            entityBuilder.Property(item => item.OplataSadWyplacona).HasColumnName("oplata_sad_wyplacona");
            entityBuilder.Property(item => item.OplataZabezpieczenie).HasColumnName("oplata_zabezpieczenie");
            entityBuilder.Property(item => item.NaliczajStosKpe).HasColumnName("naliczaj_stos_kpe");
            entityBuilder.Property(item => item.DataZamkKom23).HasColumnName("data_zamk_kom_23_ust_4").HasColumnType("schemabindingdatetime");
        }
    }
}
