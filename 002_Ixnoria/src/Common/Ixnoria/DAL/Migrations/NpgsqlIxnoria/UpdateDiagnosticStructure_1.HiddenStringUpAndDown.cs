/*
 * Builds four PostgreSQL tables for the NpgsqlIxnoriaContext in Up, with primary keys, alternate
 * keys, two foreign keys and five indexes, and removes the same four tables in Down. Every table,
 * column, type and constraint name is supplied at run time by a call to tE1kD1vbB, and three of
 * those calls take an argument that fu3h9DFEZB builds from a pair of byte arrays. Up keeps a fixed
 * order: the table that holds the foreign keys is created after the other three, and indexes are
 * created only once every table exists. Down drops that dependent table first so no constraint
 * still points at a table being dropped.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    /// <inheritdoc />
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20230424063248_UpdateDiagnosticStructure_1")]
    public partial class UpdateDiagnosticStructure_1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // First table: an auto-numbered Id, a non-null string Descripton, a non-null bool
            // IsActive and a non-null int DataSourceId. With the identity-by-default strategy,
            // PostgreSQL fills Id when an insert leaves it out but still accepts an explicit
            // value. Descripton has a SQL default, so an insert that omits the column still gets a
            // non-null value. Its spelling must match the property that the constraint lambdas
            // below select.
            migrationBuilder.CreateTable(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1444220316 ^ -1444191150) /* "data_source_descriptions_ne..." */,
                columns: b => new
                {
                    Id = b.Column<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((-1058162773) ^ 1464715293) ^ -526905816) /* "id" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-529446795 ^ -529294163) /* "integer" */, nullable: false)
                        .Annotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-41157948 << 3 ^ -329263512) /* "Npgsql:ValueGenerationStrat..." */, NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    Descripton = b.Column<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(572935420 ^ 572795417) /* "description" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-473017429 ^ -473274085) /* "character varying" */, nullable: false, defaultValueSql: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1311045281 ^ 1310883505) /* "''::character varying" */),
                    IsActive = b.Column<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(234889979 ^ 234679960) /* "is_active" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((-1368955550) ^ -1843779351) ^ 615407365) /* "boolean" */, nullable: false),
                    DataSourceId = b.Column<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((-1806838180) ^ 752265513 ^ 1078951935)) /* "data_source_id" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(283775977 ^ 283702241) /* "integer" */, nullable: false)
                },
                constraints: b =>
                {
                    // The lambda picks Id from the anonymous column object, and EF maps that
                    // property to the column declared for it above.
                    b.PrimaryKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(2132834274 - -1605105953) ^ -487901422) /* "PK_data_source_descriptions..." */, x => x.Id);
                    // Alternate key over Id, DataSourceId and Descripton taken together. Id alone
                    // is already unique, so any two rows already differ in this triple; for
                    // example, rows (1, 5, "a") and (2, 5, "a") both pass. This gives the three
                    // columns a named key that a foreign key elsewhere may target.
                    b.UniqueConstraint(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1013634711 - -1741730690) ^ -727762746) /* "AK_data_source_descriptions...      k
              ey" */, x => new { x.Id, x.DataSourceId, x.Descripton });
                });

            // Second table: an identity Id, an int DataSourceId, five non-null bool flags, a
            // non-null int WriteInterval and a nullable string Setting. None of the non-null
            // columns except Id has a default or generator, so an insert that leaves one of them
            // out fails.
            migrationBuilder.CreateTable(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1221966090 ^ -1221909797) /* "datas_new" */,
                columns: b => new
                {
                    Id = b.Column<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((-1058162773) ^ 1464715293) ^ -526883216) /* "id" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1659561595 ^ 1638503973) /* "integer" */, nullable: false)
                        .Annotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((-1268874124) ^ 1266264417) ^ -2011897851) /* "Npgsql:ValueGenerationStrat..." */, NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    DataSourceId = b.Column<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(669222361 ^ -1149002660) ^ -560104894) /* "data_source_id" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-418223916 ^ -418525766) /* "integer" */, nullable: false),
                    Alarm = b.Column<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((-1450855039) ^ 925808396 ^ -988158243)) /* "alarm" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(107838845 + 679978472) ^ 642785018) /* "boolean" */, nullable: false),
                    Notification = b.Column<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(927431633 ^ 927173907) /* "notification" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1357169930 ^ 1356617843) /* "boolean" */, nullable: false),
                    HumidityEnabled = b.Column<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(581259391 + 1081975921 - 930034209)) /* "humidity_enabled" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(194865337) - -383831086) ^ 189287338) /* "boolean" */, nullable: false),
                    WriteInterval = b.Column<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-559765 >> 2 ^ -139941) /* "write_interval" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-394361396 ^ -394491468) /* "integer" */, nullable: false),
                    AlarmHumidity = b.Column<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1067752700 + 1130531024)) /* "alarm_humidity" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1917441548 - 1659909682) ^ -1651003172) /* "boolean" */, nullable: false),
                    NotificationHumidity = b.Column<bool>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-393804094 ^ 1652023299 ^ 2076993541) /* "notification_humidity" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1755283627 ^ -1713659116) /* "boolean" */, nullable: false),
                    Setting = b.Column<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-447655090 << 3 ^ -1133453085) /* "setting" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1685469095 ^ 1685673735) /* "character varying" */, nullable: true)
                },
                constraints: b =>
                {
                    // Primary key on the generated Id, so each row's Id is unique and non-null.
                    b.PrimaryKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1262678085 - 1244046937) ^ -910123356) /* "PK_datas_new" */, x => x.Id);
                    // Alternate key on DataSourceId alone, so each DataSourceId value appears in
                    // at most one row of this table. If a row with DataSourceId 7 exists,
                    // inserting a second row with 7 is rejected.
                    b.UniqueConstraint(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-117334974 ^ 1416058033 ^ -1301788977) /* "AK_datas_new_data_source_i...      d
              " */, x => x.DataSourceId);
                });

            // Third table. Unlike the other three, its Id has no value-generation annotation, so
            // the database does not create it and every insert must provide Id. Active is an int
            // rather than a bool. DisplayName is the only non-null string column; the Bluetooth,
            // address, vendor and class columns may be null.
            migrationBuilder.CreateTable(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((-879208692) ^ -332874556) ^ -584376048) /* "devices_new" */,
                columns: b => new
                {
                    Id = b.Column<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((-381680217) ^ -2023171987) ^ 1646659278) /* "id" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1693876471 ^ -1693952635) /* "int" */, nullable: false),
                    Active = b.Column<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2021332082 + 1512764044) ^ -508570515) /* "active" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1114913307 ^ -1114775279) /* "integer" */, nullable: false),
                    DataSourceId = b.Column<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(669222361 ^ -1149002660) ^ -560104910) /* "data_source_id" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-418223916 ^ -418525766) /* "integer" */, nullable: false),
                    BluetoothAddress = b.Column<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((-1724869533) ^ -1361792321) ^ -363063028) /* "bluetooth_address" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1017553449 ^ -1017385539) /* "text" */, nullable: true),
                    BluetoothFriendlyName = b.Column<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-451904956 ^ -451775899) /* "bluetooth_friendly_name" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2067458454 - -875354576) ^ -1192062531) /* "text" */, nullable: true),
                    DisplayName = b.Column<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(896230530 ^ 896342503) /* "display_name" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(119332862 - -987009554) ^ 1106508528) /* "text" */, nullable: false),
                    AddressIP = b.Column<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1710820511 ^ 235545030 ^ 1477825452) /* "address_ip" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(494588028 ^ 494555796) /* "text" */, nullable: true),
                    Vendor = b.Column<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(424058261 ^ 424139801) /* "vendor" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1052395425)) ^ -1052531597) /* "text" */, nullable: true),
                    Class = b.Column<string>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(186623613 ^ 186504108) /* "class" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1265460979 - 300579286) ^ 1536608693) /* "text" */, nullable: true)
                },
                constraints: b =>
                {
                    // Primary key on the caller-supplied Id, so inserting an Id that already
                    // exists fails.
                    b.PrimaryKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1941137930 - -1191359655) ^ -1162430221) /* "PK_devices_new" */, x => x.Id);
                    // As in the second table, this alternate key allows only one row per
                    // DataSourceId value.
                    b.UniqueConstraint(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(750837271 ^ 750702377) /* "AK_devices_new_data_source_i...      d
              " */, x => x.DataSourceId);
                });

            // Fourth table, created last among the tables because its two foreign keys need their
            // principal tables to exist first. DataSourceId, DataId and DataDescriptionId are
            // nullable. TemperatureValue, SpaceUnitId and SpaceId are non-null and get no foreign
            // key here, so no table checks their values.
            migrationBuilder.CreateTable(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((-1058162773) ^ 1464715293) ^ -526913264) /* "devices_new_data_descripti...      d
              atasources_new" */,
                columns: b => new
                {
                    Id = b.Column<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-453030873 ^ 1665315407 ^ -1727276090) /* "id" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(320540114 - -2058037660) ^ -1916389538) /* "integer" */, nullable: false)
                        .Annotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1405208949 + -149840704) ^ 1257394873) /* "Npgsql:ValueGenerationStrat..." */, NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    DataSourceId = b.Column<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1840178819 ^ 1804056439) /* "data_source_id" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(399733609 >> 3 ^ 49966775) /* "integer" */, nullable: true),
                    DataId = b.Column<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-466472022 ^ -466669232) /* "data_id" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1069061340 ^ -317011596 ^ -772696472) /* "integer" */, nullable: true),
                    DataDescriptionId = b.Column<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((-1806838180) ^ 752265513 ^ 1078951935)) /* "data_description_id" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(265868893 ^ 1425927661) ^ -1186331808) /* "integer" */, nullable: true),
                    TemperatureValue = b.Column<decimal>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1254057945 >> 4 ^ 78378621) /* "temperature_value" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1393943648 ^ -297113040 ^ -1162235420) /* "numeric(5,2)" */, nullable: false),
                    SpaceUnitId = b.Column<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((-1806838180) ^ 752265513 ^ 1078951935)) /* "space_unit_id" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-513892639 + 1465257999) ^ 951287113) /* "integer" */, nullable: false),
                    SpaceId = b.Column<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-112335803 >> 3 ^ -14041975) /* "space_id" */, type: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1899872970 + 903429556) ^ 996495790) /* "integer" */, nullable: false)
                },
                constraints: b =>
                {
                    // The primary key uses the identity Id declared above, so inserts may leave Id
                    // out.
                    b.PrimaryKey(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-247495510 ^ 244390840 ^ -22707118) /* "PK_devices_new_data_descri..." */, x => x.Id);
                    // A non-null data_id must match an existing datas_new id. A null
                    // value skips the check, since the column is nullable.
                    b.ForeignKey(
                        name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(670689914 ^ 821803387 ^ -400710366) /* "FK_devices_new_data_descri..." */,
                        column: x => x.DataId,
                        principalTable: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1779448654 - 1088325553) ^ 563399119) /* "datas_new" */,
                        principalColumn: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(voSniZsxygxyYce7ZF.vz53ILSIteK8At6OeA.fu3h9DFEZB(new byte [] { 176, 131, 85, 77, 12, 195, 132, 219, 192, 55, 252, 91, 46, 218, 8, 3 }, new byte[] { 224, 237, 50, 46, 121, 175, 224, 190, 174, 83, 158, 51, 88, 190, 109, 98 })) /* "Id" */);
                    // Unique over the three nullable ids. PostgreSQL treats nulls as distinct in a
                    // unique constraint, so two rows (DataId 1, DataSourceId null,
                    // DataDescriptionId 3) do not clash. Only rows where all three values are
                    // non-null and equal are rejected.
                    b.UniqueConstraint(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((-1976395833) ^ -1788993156) ^ -688138863) /* "AK_devices_new_data_descrip...      k
              ey" */, x => new { x.DataId, x.DataSourceId, x.DataDescriptionId });
                    // The data_description_id column is checked against
                    // data_source_descriptions_new, so a non-null value must exist as an id in
                    // that table for an insert or update to succeed.
                    b.ForeignKey(
                        name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-151132219 >> 3 ^ -18891527) /* "FK_devices_new_data_descri..." */,
                        column: x => x.DataDescriptionId,
                        principalTable: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1146059367 ^ 1129324371) /* "data_source_descriptions_ne..." */,
                        principalColumn: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(2019885750 - -2102635389) ^ -711760369) /* "Id" */);
                });

            // Indexes follow all CreateTable calls because each one needs its table to exist. This
            // index has no unique flag, so repeated values in its column are allowed.
            migrationBuilder.CreateIndex(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1239120485 ^ -1239192025) /* "IX_devices_new_data_descri..." */,
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1502138674 ^ -502175674 ^ -1000192586) /* "devices_new_data_descripti...      d
              atasources_new" */,
                column: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-514932181 ^ 1572932806) ^ -1105351403) /* "DataDescriptionId" */);

            // The column argument is built by fu3h9DFEZB from two 16-byte arrays and then passed
            // through tE1kD1vbB like every other name. Without a unique flag, this index only
            // speeds lookups and places no limit on the data.
            migrationBuilder.CreateIndex(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1239103596 ^ -1239175980) /* "IX_devices_new_data_descri..." */,
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-169711735 - -581689606) ^ 412197871) /* "data_source_descriptions_ne..." */,
                column: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(voSniZsxygxyYce7ZF.vz53ILSIteK8At6OeA.fu3h9DFEZB(new byte [] { 229, 82, 96, 26, 243, 151, 72, 181, 205, 112, 248, 239, 39, 44, 23, 203 }, new byte[] { 140, 51, 4, 114, 144, 252, 34, 213, 168, 25, 157, 155, 78, 120, 115, 161 })) /* "DataSourceId" */);

            // With unique: true, the index itself rejects a second row that carries the same value
            // in its column. Any insert or update that would repeat a value fails here, even apart
            // from the table's constraints.
            migrationBuilder.CreateIndex(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1470055988 >> 1 ^ 735019258) /* "IX_datas_new_data_source_id" */,
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(308926182 ^ -1048854778) ^ -741137396) /* "datas_new" */,
                column: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1275304063 ^ -1275103433) /* "data_source_id" */,
                unique: true);

            // Another unique index, so a repeated value in the indexed column makes the statement
            // fail. It is built only after all four tables exist.
            migrationBuilder.CreateIndex(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(2034071967 - 1015505436) ^ 2122938326) /* "IX_devices_new_data_source_id" */,
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(972591055 ^ 887648861) /* "devices_new" */,
                column: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1322424145 ^ -22993539 ^ 1320290996) /* "data_source_id" */,
                unique: true);

            // A non-unique index whose column name, like the earlier byte-array case, comes from
            // fu3h9DFEZB before being passed to tE1kD1vbB. It is the last step of Up, so at this
            // point every table, key and index is in place.
            migrationBuilder.CreateIndex(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(874471234 + -1252516554) ^ -378253404) /* "IX_devices_new_data_descri..." */,
                table: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1406828830 ^ 1406847950) /* "data_source_descriptions_ne..." */,
                column: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(voSniZsxygxyYce7ZF.vz53ILSIteK8At6OeA.fu3h9DFEZB(new byte [] { 115, 113, 139, 62, 207, 201, 1, 62, 244, 247, 11, 77, 129, 134, 122, 152 }, new byte[] { 28, 18, 227, 79, 174, 164, 114, 90, 149, 230, 100, 58, 236, 231, 18, 238 })) /* "DataSourceId" */);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops the table holding both foreign keys first. A plain DROP TABLE on a table that
            // a foreign key still references fails in PostgreSQL, so dropping this table earlier
            // clears those references. Dropping a table also removes its indexes and constraints,
            // which is why Down has no DropIndex or DropForeignKey calls.
            migrationBuilder.DropTable(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked((-1058162773) ^ 1464715293) ^ -526893904) /* "devices_new_data_descripti...      d
              atasources_new" */);

            // Once the dependent table is gone, this migration leaves no foreign keys among the
            // remaining three tables, so their drop order is free.
            migrationBuilder.DropTable(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(984576143 ^ 984603581) /* "data_source_descriptions_ne..." */);

            // Dropping a table discards its rows. Down copies nothing elsewhere, so rolling back
            // loses all data stored in these tables.
            migrationBuilder.DropTable(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1047263672 ^ -1047225588) /* "datas_new" */);

            // Drops the third table last. This migration gives it no foreign keys, and its primary
            // key, alternate key and unique index go with it.
            migrationBuilder.DropTable(
                name: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1901629829 - 1782475097) ^ -117147223) /* "devices_new" */);
        }
    }
}
