/*
 * Describes the database shape of five entity types, one per method, each working only on the
 * EntityTypeBuilder passed to it. Each method declares properties with their CLR types and column
 * store types, then a primary key, any indexes, and finally the table name and schema. The methods
 * share no state, so they can be called in any order. Every property, column, type, key, index,
 * table and schema name comes from SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB, called with an
 * integer expression that is folded at compile time, so the text itself does not appear here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaKRZStructure_1 : Migration
    {
        #region Nested
        sealed partial class TargetModelBuilders
        {
            /// <summary>
            /// The first property is an int that the database fills on insert. The identity-column
            /// annotation makes SQL Server create it as an IDENTITY column. With no HasColumnName
            /// call, its column name is the property name. Every later property sets its column
            /// name explicitly.
            /// </summary>
            internal void ConfigureEntityJ(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) { b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(180842398 ^ 180774018)).ValueGeneratedOnAdd().HasColumnType<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1729014665) ^ -1729038191)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037119067 - 126612022 ^ -1163692713), Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                // A byte property. Its column type is given explicitly, so the default EF Core
                // mapping for byte does not decide the SQL type. The same applies to every
                // HasColumnType call in this file.
                b.Property<byte>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1314594177 ^ 1314563464)).HasColumnName<byte>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801121670)).HasColumnType<byte>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-891858092)) ^ 891903636));
                b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143231365)).HasColumnName<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336458829)).HasColumnType<System.DateTime>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39649162));
                b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(605356976) ^ -605338350)).HasColumnName<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2021408718 ^ 2021442944)).HasColumnType<short>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1012510332 - -777978292 ^ -234586128));
                // An int? property maps to a nullable column. The non-nullable int, short, byte
                // and DateTime properties in this method map to NOT NULL columns.
                b.Property<int?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932164964)).HasColumnName<int?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-156484809 ^ -156400747)).HasColumnType<int?>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -754980044));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-104852532 << 2 ^ -419301430)).HasColumnName<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1286438827 ^ 1286391484)).HasColumnType<int>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1693185310 - -1243174265) ^ -450048835));
                b.Property<int?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393643685 ^ 1514651867 ^ -156659394)).HasColumnName<int?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114737724)).HasColumnType<int?>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1281751556 ^ -1281644262));
                // No IsRequired call here, so this string column is nullable. Compare the strings
                // in ConfigureEntityL, M and N that call IsRequired(true).
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(660737731 ^ 660809059)).HasColumnName<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-587964523 ^ -587893707)).HasColumnType<string>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1409353714 + 613342032) ^ -796106070));
                b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1235909001 << 1 ^ 1823126962)).HasColumnName<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767362696)).HasColumnType<short>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-845742274 - 212758030) ^ -1058423304));
                // The primary key names its property by string. It must match the name of one of
                // the properties declared above.
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    ~-1286438827 ^ 1286370486));
                // This index and the next are non-unique, because IsUnique is not called. Each
                // covers a single property, given by name.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    unchecked(49899595 + 1102028902) ^ 1151906291));
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    -745362493 ^ -745336161));
                // The first argument is the table name and the second is the schema. The same
                // two-argument form ends each of the five methods.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-435779068 - 319308338) ^ -755056772), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1490968303 >> 5 ^ 46531903));
            }
            /// <summary>
            /// Follows the same pattern as ConfigureEntityJ. It has an IDENTITY int first property,
            /// then short, string and int columns, one key, two non-unique indexes and a table with
            /// a schema.
            /// </summary>
            internal void ConfigureEntityK(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // ValueGeneratedOnAdd together with the IdentityColumn strategy means inserts
                // leave this value to SQL Server.
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1849251031 ^ 1849188299)).ValueGeneratedOnAdd().HasColumnType<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928489057)).HasAnnotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-931240324 << 5 ^ 265119160), Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                b.Property<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369759355)).HasColumnName<short>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(39882874 << 1 ^ 79813624)).HasColumnType<short>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(517378072 ^ 517455056));
                // Neither string property in this method calls IsRequired, so both map to nullable
                // columns.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-592037941) ^ 591950269)).HasColumnName<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908050951)).HasColumnType<string>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2124147662) ^ -2124040124));
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-268805062 + -1445576177 ^ -1714345985)).HasColumnName<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929192092)).HasColumnType<string>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(472472697) ^ -472444943));
                // A non-nullable int with an explicit column name and store type.
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    unchecked(49899595 + 1102028902) ^ 1151906135)).HasColumnName<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    907967387 ^ 907968541)).HasColumnType<int>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    1338755084 ^ 1338664170));
                // This key is declared after all properties, like the keys in the other methods,
                // and names its property by string.
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1610525603 ^ -1610588352));
                // Two single-property, non-unique indexes follow.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 382030550));
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714346065));
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1624431858 ^ 1624384990), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1693986512));
            }
            /// <summary>
            /// Unlike J and K, the key candidate here is a Guid. It also has required strings, Guid
            /// reference columns, a nullable DateTime and a unique index.
            /// </summary>
            internal void ConfigureEntityL(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // The Guid property is generated on add but carries no IDENTITY annotation, since
                // that strategy applies to numeric columns. EF Core supplies the value when the
                // entity is added without one.
                b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    unchecked(-268805062 + -1445576177) ^ -1714317995)).ValueGeneratedOnAdd().HasColumnType<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803832868));
                // DateTime properties map to NOT NULL columns. Only the DateTime? declared further
                // down may hold NULL.
                b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    242980168 ^ 242895674)).HasColumnName<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1085171553 >> 2 ^ -271206223)).HasColumnType<System.DateTime>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 42006043));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    1369794325 ^ 1369749929)).HasColumnName<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    532739503 ^ 489498406 ^ 49040193)).HasColumnType<int>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    unchecked(-1039249410 - 803696235) ^ -1842918027));
                b.Property<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    unchecked(1336285738 + 126628939) ^ 1462977431)).HasColumnName<System.DateTime>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1336477207 ^ -1336420927)).HasColumnType<System.DateTime>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(929292630 ^ 929189314));
                // IsRequired(true) makes this string column NOT NULL. Saving an entity with a null
                // value for it fails.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    ~-1314594177 ^ 1314563546)).IsRequired(true).HasColumnName<string>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    ~2041159631 ^ -2041170804)).HasColumnType<string>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(907967387 ^ 908056557));
                // Two Guid properties follow, each with its own column name and type. Both are
                // non-nullable value types, so both columns are NOT NULL.
                b.Property<System.Guid>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                        unchecked(-986169080 + 2052404474) ^ 1066193680)).HasColumnName<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046146232)).HasColumnType<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421167504));
                b.Property<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    833009074 ^ 833050188)).HasColumnName<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    unchecked(866891052 - 533823279) ^ 333164451)).HasColumnType<System.Guid>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1250162021 ^ -1250056503));
                // A DateTime? property, so this column accepts NULL.
                b.Property<System.DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515080640)).HasColumnName<System.DateTime?>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1012510332 - -777978292 ^ -234583018)).HasColumnType<System.DateTime?>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974287564));
                // The key is declared once all eight properties exist.
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1047959876 ^ 1048023640));
                // The first two indexes are non-unique.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    unchecked(-(106236264)) ^ -106223580));
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1634287187 << 6 ^ -1515073966));
                // IsUnique makes the database reject two rows with the same value in this column.
                // The ToTable call on the same line then sets the table and schema.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-263795672 ^ -263770154)).IsUnique(); b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    143166295 >> 5 ^ 4549262), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070887760));
            }
            /// <summary>
            /// Configures a small table with two int properties and one required string. Neither
            /// int calls ValueGeneratedOnAdd, so nothing here marks a value as database-generated.
            /// </summary>
            internal void ConfigureEntityM(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                // With no HasColumnName call, this property's column name is the property name.
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2031171889 >> 1 ^ 1015650180)).HasColumnType<int>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1046090090 ^ 1046199692));
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(242980168 ^ 242895398)).HasColumnName<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-268805062 + -1445576177) ^ -1714310691)).HasColumnType<int>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1402531938 - -428151298 ^ -974287546));
                // IsRequired(true) makes this string column NOT NULL.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1336285738 + 126628939) ^ 1462998665)).IsRequired(true).HasColumnName<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(516138862 ^ 516065498)).HasColumnType<string>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-594518956 ^ -569309477 ^ 42006265));
                // One key and a table mapping. This method declares no index.
                b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-876559173 ^ -876490841));
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1152740877 ^ 1152663595), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2143202345 ^ -2143257121));
            }
            /// <summary>
            /// Follows the same shape as ConfigureEntityM, with two ints and a required string. It
            /// adds a single non-unique index.
            /// </summary>
            internal void ConfigureEntityN(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(49899595 + 1102028902) ^ 1151861677)).HasColumnType<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1803936374 ^ 1803832976));
                b.Property<int>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-26411218 ^ -1924712244 ^ 1932138600)).HasColumnName<int>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1968992453 ^ -1969047443)).HasColumnType<int>(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(565256669 ^ 565218619));
                // The required string is declared first, and the key follows on the same line. The
                // key refers to one of the three properties by name.
                b.Property<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918) ^ 340552178))).IsRequired(true).HasColumnName<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(1285384467) ^ -1285310119)).HasColumnType<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1421141954 ^ 1421167540)); b.HasKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    unchecked(-(964961884)) ^ -965029192));
                // A non-unique index on a single property.
                b.HasIndex(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    516138862 ^ 516061412));
                // Maps the entity to its table and schema, as the other four methods do.
                b.ToTable(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    unchecked(-1820088020 - -1252505114 ^ -567643688)), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    unchecked(-(15835939) ^ -15764779)));
            }
        }
        #endregion
    }
}
