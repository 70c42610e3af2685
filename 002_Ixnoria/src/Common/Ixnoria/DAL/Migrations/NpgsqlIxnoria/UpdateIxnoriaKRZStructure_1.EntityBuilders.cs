/*
 * Describes, for an Entity Framework Core migration on PostgreSQL through Npgsql, the shape of two
 * tables in the public schema: a small lookup table of pickup location types with a fixed seeded
 * list, and a tire table with no seed rows. Both helpers are static and only configure the
 * EntityTypeBuilder handed to them. They declare properties by string name with explicit column
 * types rather than through CLR entity classes. They share no state beyond the builder each call
 * receives, so either can be invoked on its own and in any order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaKRZStructure_1 : Migration
    {
        /// <summary>
        /// Defines the ixnoria_pickup_location_type entity in the public schema and seeds its fixed
        /// list of location types. This builder is static and receives the entity builder, so it
        /// only describes the target model and runs no queries itself.
        /// </summary>
        private static void BuildPickupLocationType(EntityTypeBuilder b)
        {
            // The key is a smallint, so ids cannot exceed 32767; the seed uses 1 to 47.
            // IdentityByDefaultColumn maps to a PostgreSQL GENERATED BY DEFAULT AS IDENTITY
            // column. That accepts the explicit ids supplied in HasData, while rows inserted
            // without an id still take one from the identity.
            b.Property<short>("id")
                .ValueGeneratedOnAdd()
                .HasColumnType("smallint")
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            // The column name is set explicitly even though it equals the property name. Every
            // seeded value is built with DateTimeKind.Utc, so each stored value is already a UTC
            // instant in this zone-aware column.
            b.Property<DateTime>("start_date")
                .HasColumnName("start_date")
                .HasColumnType("timestamp with time zone");

            // IsRequired makes the column NOT NULL, so every seed row and every later row must
            // supply a symbol. No unique index is declared here, so repeated symbols are accepted.
            // Ids 1 and 2 share the same symbol and differ only in description and is_active.
            b.Property<string>("symbol")
                .IsRequired()
                .HasColumnType("text");

            // This is also NOT NULL and of unbounded text type, so seed descriptions of any length
            // fit, including the longer ones such as id 12.
            b.Property<string>("description")
                .IsRequired()
                .HasColumnType("text");

            // A non-nullable bool property maps to a NOT NULL boolean column even without
            // IsRequired. In the seed, 23 of the 47 rows are active and 24 are inactive; for
            // example, id 1 is active and id 2 is not.
            b.Property<bool>("is_active")
                .HasColumnType("boolean");

            // HasData identifies each seed row by this key. When a later model changes a row's
            // values, EF Core emits an update for that id, and removing a row from the list emits
            // a delete. Reusing an id for a different entry therefore rewrites the stored row in
            // place.
            b.HasKey("id");

            // The table is schema-qualified with public, so its location does not depend on the
            // connection's search path.
            b.ToTable("ixnoria_pickup_location_type", "public");

            // The rows are anonymous objects because the entity exists only as string-named
            // properties. HasData matches each anonymous member to a declared property by name, so
            // member names must equal id, start_date, symbol, description and is_active. Each id
            // is cast to short to match the smallint property. The list holds 47 rows with
            // consecutive ids and one shared start_date.
            b.HasData(new object[]
            {
                new { id = (short)1, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "brak", description = "Linia główna", is_active = true },
                new { id = (short)2, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "brak", description = "lokalizacja nieokreślona", is_active = false },
                new { id = (short)3, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "rozrusznik", description = "załadunek", is_active = false },
                new { id = (short)4, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "slupek", description = "magazyn zewnętrzny", is_active = false },
                new { id = (short)5, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "załadunek", description = "rozładunek", is_active = false },
                new { id = (short)6, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "rozładunek", description = "rozładunek nadmiarowy", is_active = false },
                new { id = (short)7, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "swiazarka", description = "magazyn przejściowy", is_active = false },
                new { id = (short)8, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "pozamagazynem", description = "poza magazynem", is_active = false },
                new { id = (short)9, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "pozamagazynem_serwis", description = "montownia wewnątrz magazynu", is_active = false },
                new { id = (short)10, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "swiazarkawewnętrzna", description = "magazyn przejściowy wewnątrz magazynu", is_active = false },
                new { id = (short)11, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "doczepaelektryczna", description = "doczepa elektryczna", is_active = false },
                new { id = (short)12, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "brak2", description = "linia główna ( ręczne sterowanie pochylnikami sygnalizatorów)", is_active = true },
                new { id = (short)13, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "sygnalizatorzawotworze1", description = "Linia nr 1 (ręczne sterowanie pochylnikami sygnalizatorów)", is_active = true },
                new { id = (short)14, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "sygnalizatorzawotworze2", description = "Linia nr 2 (ręczne sterowanie pochylnikami sygnalizatorów)", is_active = true },
                new { id = (short)15, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "lessora08", description = "Ustawianie do A06 (AMBIENT bez automatyki)", is_active = true },
                new { id = (short)16, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "kuliste1", description = "Linia nr 1 (ręczne sterowanie pochylnikami miarki AMBIENT)", is_active = false },
                new { id = (short)17, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "kuliste2", description = "Linia nr 2 (ręczne sterowanie pochylnikami miarki AMBIENT)", is_active = false },
                new { id = (short)18, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "dociale", description = "Linia nr 1 (sterowanie pochylnikami oraz zdawczakiem ambientowym )", is_active = false },
                new { id = (short)19, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "dociale2", description = "Linia nr 2 (sterowanie pochylnikami oraz zdawczakiem ambientowym)", is_active = true },
                new { id = (short)20, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "wozek", description = "Stan niewiadomy", is_active = true },
                new { id = (short)21, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "zaladunek_niewiadoma", description = "załadunek opony niewiadomej", is_active = false },
                new { id = (short)22, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "brak3", description = "Szeroka opona szybkobieżna", is_active = false },
                new { id = (short)23, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "magazyn_docelowy_stacja1", description = "wózek opona szybkobieżna", is_active = true },
                new { id = (short)24, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "stanowisko_parkingowe", description = "stacja nr 1", is_active = false },
                new { id = (short)25, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "transport_opona_docelowy_magazyn", description = "opona w transporcie do magazynu", is_active = false },
                new { id = (short)26, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "brak4", description = "Stan przejściowy", is_active = true },
                new { id = (short)27, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "brak1", description = "Ustawiana do automatycznego protokołu", is_active = true },
                new { id = (short)28, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "brak5", description = "przyczepa gotowa do przekazania", is_active = true },
                new { id = (short)29, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "brak6", description = "opona dopasowana, oczekiwanie na zdawczak", is_active = true },
                new { id = (short)30, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "brak7", description = "czeka na zabranie przez źgrabiarkę", is_active = true },
                new { id = (short)31, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "badania_na_linii", description = "Badanie niewyważenia na linii", is_active = true },
                new { id = (short)32, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "non_zasysacz_2_na_linii", description = "jesteś w magazynie przejściowym", is_active = false },
                new { id = (short)33, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "czeka_na_wymiar_odszkodowawczy", description = "czeka na wymiare odszkodowawcza", is_active = false },
                new { id = (short)34, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "brak8", description = "wyważ na pochylarce", is_active = true },
                new { id = (short)35, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "brak9", description = "stanowisko drukarki", is_active = true },
                new { id = (short)36, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "wyważarka_opony_samochodowe", description = "stacjonarna wyważarka opon samochodowych", is_active = true },
                new { id = (short)37, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "transport_samochod_do_centrum_regeneracji", description = "opona w przyczepie samochodowej jadącej na achę", is_active = false },
                new { id = (short)38, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "jestes_na_wozku", description = "jesteś na wózku", is_active = false },
                new { id = (short)39, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "brak10", description = "czeka na zamoniru", is_active = true },
                new { id = (short)40, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "brak11", description = "opona dopasowana oczekiwanie na zdawczak , czeka na wymiane", is_active = true },
                new { id = (short)41, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "brak12", description = "praca na podajniku", is_active = true },
                new { id = (short)42, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "non_zasysacz_w_magazynie", description = "non_zasysacz_w_magazynie", is_active = false },
                new { id = (short)43, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "FINALNY_TEST_INTEGARCJI_RFID", description = "FINALNY TEST INTEGARCJI RFID", is_active = true },
                new { id = (short)44, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "czeka_na_wyszukanie_ogumienia_przez_scanpartner", description = "czeka_na_wyszukanie_ogumienia_przez_scanpartner", is_active = false },
                new { id = (short)45, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "brak13", description = "jadacy zestaw samochodowy", is_active = true },
                new { id = (short)46, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "handle_operation_with_tire_for_non_registered_module_f", description = "handle_operation_with_tire_for_non_registered_module_f", is_active = false },
                new { id = (short)47, start_date = new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), symbol = "brak14", description = "czeka na zmiane parametrów rozrusznika", is_active = true }
            });
        }

        /// <summary>
        /// Defines the ixnoria_primary_tire entity in the public schema. No seed data is declared,
        /// so the table starts empty.
        /// </summary>
        private static void BuildPrimaryTire(EntityTypeBuilder b)
        {
            // Unlike the lookup table, this key is a 32-bit integer identity, also generated by
            // default. Ids therefore come from the identity unless a value is supplied explicitly.
            b.Property<int>("id")
                .ValueGeneratedOnAdd()
                .HasColumnType("integer")
                .HasAnnotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);

            // The property name is PascalCase, so HasColumnName maps it to the snake_case column
            // supplier_id. The varchar(31) type caps values at 31 characters, and PostgreSQL
            // rejects a longer value on insert or update. IsRequired makes the column NOT NULL.
            b.Property<string>("SupplierId")
                .IsRequired()
                .HasColumnName("supplier_id")
                .HasColumnType("character varying(31)");

            // The column name serial_number is fixed by HasColumnName independently of the
            // SerialNumber property string. It is unbounded text and NOT NULL.
            b.Property<string>("SerialNumber")
                .IsRequired()
                .HasColumnName("serial_number")
                .HasColumnType("text");

            // Without HasColumnName, the column takes the property name manufacture_date directly.
            // The non-nullable DateTime makes it NOT NULL, so every tire row carries a date.
            b.Property<DateTime>("manufacture_date")
                .HasColumnType("timestamp with time zone");

            // A non-nullable bool gives a NOT NULL boolean column, so each row holds an explicit
            // true or false.
            b.Property<bool>("has_used_primary_tires_cover")
                .HasColumnType("boolean");

            // Only the surrogate id forms the key, and this builder declares no other index. As
            // far as this definition goes, two rows may share both supplier_id and serial_number.
            b.HasKey("id");

            // The table is schema-qualified like the lookup table. These builders declare no
            // foreign key between the two tables, so a tire row does not reference a pickup
            // location type here.
            b.ToTable("ixnoria_primary_tire", "public");
        }
    }
}
