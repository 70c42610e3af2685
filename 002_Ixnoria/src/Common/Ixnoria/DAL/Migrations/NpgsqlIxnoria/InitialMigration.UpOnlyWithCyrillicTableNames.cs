using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(NpgsqlIxnoriaContext))]
    [Migration("20211006113736_InitialMigration")]
    public partial class InitialMigration : Migration
    {
        /// <summary>
        /// Up runs its steps in a fixed order: schemas, then tables, then the one foreign key added
        /// separately, then indexes. A table that declares a foreign key inside CreateTable must
        /// come after its principal table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Schemas must exist before any table is placed in them, so these calls come before
            // every CreateTable below.
            migrationBuilder.EnsureSchema("базы_данных");
            // EnsureSchema leaves an existing schema in place instead of failing, so running
            // against a database where these schemas were already created does not stop the
            // migration.
            migrationBuilder.EnsureSchema("компоненты");
            migrationBuilder.EnsureSchema("архитектура_системы");
            // Schema placement does not follow the table name prefixes. Most базы_данных_ tables
            // live in настройки, and this schema holds a компоненты_архитектуры_продукта_ table.
            // Always pass the schema shown with each table.
            migrationBuilder.EnsureSchema("группы_доступа");
            migrationBuilder.EnsureSchema("настройки");

            // This table must be created before the backup-role table, whose foreign key points at
            // its id.
            migrationBuilder.CreateTable(
                name: "базы_данных_роли_на_сервере",
                schema: "базы_данных",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    имя = table.Column<string>(type: "text", maxLength: 256, nullable: false),
                    компонент_архитектуры_id = table.Column<Guid>(type: "uuid", nullable: false),
                    удален = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // The constraint name is written out so later migrations can drop or rename it
                    // by that exact name.
                    table.PrimaryKey("PK_базы_данных_роли_на_сервере", x => x.id);
                });

            // Categories are created before the reports table because each report's категория_id
            // references this table.
            migrationBuilder.CreateTable(
                name: "отчеты_по_проектам_категории",
                schema: "компоненты",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    название = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: false),
                    родительская_категория_id = table.Column<Guid>(type: "uuid", nullable: true)
                },
                constraints: table =>
                {
                    // родительская_категория_id is nullable and has no foreign key here. Null is
                    // accepted, and a non-null value is not checked against any category row.
                    table.PrimaryKey("PK_отчеты_по_проектам_категории", x => x.id);
                });

            // A pure link table with no surrogate id. Each row pairs one id_roles_id with one
            // id_пользователя.
            migrationBuilder.CreateTable(
                name: "группы_доступа_пользователи",
                schema: "компоненты",
                columns: table => new
                {
                    id_roles_id = table.Column<Guid>(type: "uuid", nullable: false),
                    id_пользователя = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    // The key covers both columns, so the same pair can be inserted only once. The
                    // same user may still appear with many different id_roles_id values.
                    table.PrimaryKey("pk_группы_доступа_пользователи", x => new { x.id_roles_id, x.id_пользователя });
                });

            // This table is in компоненты while the table its foreign key points at is in
            // базы_данных. That is why the foreign key below names principalSchema explicitly.
            // Without it, the principal would be looked up in the wrong schema.
            migrationBuilder.CreateTable(
                name: "база_данных_роли_в_резервных_копиях",
                schema: "компоненты",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    id_резервной_копии = table.Column<Guid>(type: "uuid", nullable: false),
                    роль_на_сервере_id = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_база_данных_роли_в_резервных_копиях", x => x.id);
                    // Cascade means deleting a role in базы_данных_роли_на_сервере also removes
                    // every row here that refers to it. id_резервной_копии has no foreign key, so
                    // the database does not tie it to any backup row.
                    table.ForeignKey(
                        name: "FK_база_данных_роли_в_резервных_копиях_базы_данных_резервные_~",
                        column: x => x.роль_на_сервере_id,
                        principalSchema: "базы_данных",
                        principalTable: "базы_данных_роли_на_сервере",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // The type is given as text, so the column takes strings of any length. The maxLength
            // of 256 does not become a limit in the database, and compонент_id has neither a
            // foreign key nor an index here.
            migrationBuilder.CreateTable(
                name: "компоненты_архитектуры_продукта_аутентификация_в_субд",
                schema: "архитектура_системы",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    имя_пользователя = table.Column<string>(type: "text", maxLength: 256, nullable: false),
                    компонент_id = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_компоненты_архитектуры_продукта_аутентификация_в_субд", x => x.id);
                });

            // The table name is shortened to fit the 63-byte identifier limit, so it ends in "~".
            // Queries and later migrations must use this exact name.
            migrationBuilder.CreateTable(
                name: "компоненты_архитектуры_продукта_расположения_компонентов_архи~",
                schema: "группы_доступа",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    тип_компонента = table.Column<int>(type: "integer", maxLength: 128, nullable: false),
                    адрес_расположения = table.Column<string>(type: "character varying(512)", maxLength: 512, nullable: false)
                },
                constraints: table =>
                {
                    // Shortened to fit the 63-byte identifier limit, like the table name above.
                    table.PrimaryKey("PK_компоненты_архитектуры_продукта_расположения_компонент~", x => x.id);
                });

            // расписание_id has no foreign key and no index, so lookups by it scan the table.
            migrationBuilder.CreateTable(
                name: "группы_обслуживания_выполняемые_работы_фиксированные",
                schema: "настройки",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    расписание_id = table.Column<Guid>(type: "uuid", nullable: false),
                    код = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_группы_обслуживания_выполняемые_работы_фиксированные", x => x.id);
                });

            // резервная_копия_id has no foreign key. A row may name a backup that does not exist
            // in базы_данных_резервные_копии.
            migrationBuilder.CreateTable(
                name: "базы_данных_резервное_копирование_субд",
                schema: "настройки",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    файл_резервной_копии_журнала = table.Column<string>(type: "text", nullable: false),
                    тип_резервной_копии = table.Column<int>(type: "integer", maxLength: 128, nullable: false),
                    вид_резервной_копии = table.Column<int>(type: "integer", maxLength: 128, nullable: false),
                    удален = table.Column<int>(type: "integer", nullable: false),
                    резервная_копия_id = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_базы_данных_резервное_копирование_субд", x => x.id);
                });

            // Both timestamps are timestamp with time zone. PostgreSQL stores them as absolute
            // instants and does not keep the original offset.
            migrationBuilder.CreateTable(
                name: "журнал_событий_группы",
                schema: "компоненты",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    источник_id = table.Column<Guid>(type: "uuid", nullable: false),
                    название_группы = table.Column<string>(type: "character varying(256)", maxLength: 256, nullable: false),
                    дата_выполнения_работ = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: false),
                    время_добавления = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: false),
                    модификатор_id = table.Column<Guid>(type: "uuid", nullable: false),
                    id_записи_источника = table.Column<Guid>(type: "uuid", nullable: false),
                    удален = table.Column<int>(type: "integer", nullable: false),
                    дата_последних_изменений = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // дата_последних_изменений is an integer column, not a timestamp like
                    // время_добавления. Compare and fill it with integer values only.
                    table.PrimaryKey("PK_журнал_событий_группы", x => x.id);
                });

            // Records are created before the providers table.
            migrationBuilder.CreateTable(
                name: "отчеты_по_проектам_записи",
                schema: "компоненты",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    данные = table.Column<string>(type: "jsonb", nullable: false),
                    время_добавления = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: false),
                    модификатор_id = table.Column<Guid>(type: "uuid", nullable: false),
                    номер_версии_данных = table.Column<int>(type: "integer", maxLength: 64, nullable: false),
                    источник_id = table.Column<Guid>(type: "uuid", nullable: false),
                    отчет_по_проекту_id = table.Column<Guid>(type: "uuid", nullable: false),
                    id_записи_источника = table.Column<Guid>(type: "uuid", nullable: false),
                    удален = table.Column<int>(type: "integer", nullable: false),
                    дата_последних_изменений = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // данные is jsonb. PostgreSQL rejects invalid JSON on insert and does not keep
                    // whitespace, key order or repeated keys. For example, {"a":1,"a":2} is stored
                    // as {"a": 2}. отчет_по_проекту_id has no foreign key here, so deleting a
                    // report leaves its records in place.
                    table.PrimaryKey("PK_отчеты_по_проектам_записи", x => x.id);
                });

            // отчет_по_проекту_id gets its foreign key only after отчеты_по_проектам is created
            // further down. source_id never gets one in this migration.
            migrationBuilder.CreateTable(
                name: "отчеты_по_проектам_поставщики",
                schema: "компоненты",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    отчет_по_проекту_id = table.Column<Guid>(type: "uuid", nullable: false),
                    тип = table.Column<int>(type: "integer", maxLength: 128, nullable: false),
                    source_id = table.Column<Guid>(type: "uuid", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_отчеты_по_проектам_поставщики", x => x.id);
                });

            // Each address is split into four octet columns rather than held in one value.
            migrationBuilder.CreateTable(
                name: "базы_данных_ip_v4_адреса",
                schema: "настройки",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    байт_1 = table.Column<byte>(type: "smallint", nullable: false),
                    байт_2 = table.Column<byte>(type: "smallint", nullable: false),
                    байт_3 = table.Column<byte>(type: "smallint", nullable: false),
                    байт_4 = table.Column<byte>(type: "smallint", nullable: false),
                    идентификатор_субд_id = table.Column<Guid>(type: "uuid", nullable: true),
                    сервер_id = table.Column<Guid>(type: "uuid", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_базы_данных_ip_v4_адреса", x => x.id);
                });

            // The reports table is created after its categories. Deleting a category cascades and
            // removes every report in it.
            migrationBuilder.CreateTable(
                name: "отчеты_по_проектам",
                schema: "компоненты",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    данные = table.Column<string>(type: "jsonb", nullable: false),
                    название = table.Column<string>(type: "text", maxLength: 256, nullable: false),
                    категория_id = table.Column<Guid>(type: "uuid", nullable: false),
                    последняя_запись_id = table.Column<Guid>(type: "uuid", nullable: true)
                },
                constraints: table =>
                {
                    // последняя_запись_id is nullable and has no foreign key. A report can exist
                    // with no latest record, and the value is not checked against
                    // отчеты_по_проектам_записи.
                    table.PrimaryKey("PK_отчеты_по_проектам", x => x.id);
                    // Cascades chain. Deleting one category deletes its reports, and each of those
                    // deletions then deletes the report's provider rows. Record rows survive
                    // because that table has no foreign key.
                    table.ForeignKey(
                        name: "FK_отчеты_по_проектам_отчеты_по_проектам_категории_категория~",
                        column: x => x.категория_id,
                        principalSchema: "компоненты",
                        principalTable: "отчеты_по_проектам_категории",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Cascade means deleting a report removes all of its provider rows. The foreign key is
            // added here because отчеты_по_проектам is created after the providers table.
            migrationBuilder.AddForeignKey(
                name: "FK_отчеты_по_проектам_поставщики_отчеты_по_проектам_отчет_по_пр~",
                schema: "компоненты",
                table: "отчеты_по_проектам_поставщики",
                column: "отчет_по_проекту_id",
                principalSchema: "компоненты",
                principalTable: "отчеты_по_проектам",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);

            // период_запуска_мс is a 32-bit integer, so its largest value is 2,147,483,647. The
            // maxLength on тип_проверки has no effect on an integer column.
            migrationBuilder.CreateTable(
                name: "компоненты_архитектуры_продукта_действия_проверки_готовности",
                schema: "настройки",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    компонент_id = table.Column<Guid>(type: "uuid", nullable: false),
                    период_запуска_мс = table.Column<int>(type: "integer", nullable: false),
                    тип_проверки = table.Column<int>(type: "integer", maxLength: 128, nullable: false)
                },
                constraints: table =>
                {
                    // The key name is shortened with "~". Dropping or renaming it in a later
                    // migration must use this exact spelling.
                    table.PrimaryKey("PK_компоненты_архитектуры_продукта_действия_проверки_гот~", x => x.id);
                });

            // Only путь_установки is required. The other path and file columns may be null.
            migrationBuilder.CreateTable(
                name: "компоненты_архитектуры_продукта_предрасчитанные_пути_установки",
                schema: "настройки",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    имя_файла = table.Column<string>(type: "character varying(512)", maxLength: 512, nullable: true),
                    путь_установки = table.Column<string>(type: "text", nullable: false),
                    путь_установки_updater = table.Column<string>(type: "text", nullable: true),
                    путь_хранилища_updater = table.Column<string>(type: "text", nullable: true),
                    компонент_id = table.Column<Guid>(type: "uuid", nullable: false),
                    файл_журнала = table.Column<string>(type: "text", nullable: true),
                    базовый_адрес_файла_журнала = table.Column<string>(type: "character varying(128)", maxLength: 128, nullable: true),
                    остальной_адрес_файла_журнала = table.Column<string>(type: "text", nullable: true),
                    адрес_файла_журнала_updater = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_компоненты_архитектуры_продукта_предрасчитанные_пути_ус~", x => x.id);
                });

            // размер is a 32-bit integer, capped at 2,147,483,647. компонент_архитектуры_id has no
            // foreign key, only the index created below.
            migrationBuilder.CreateTable(
                name: "базы_данных_резервные_копии",
                schema: "настройки",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    время_создания = table.Column<DateTimeOffset>(type: "timestamp with time zone", nullable: false),
                    компонент_архитектуры_id = table.Column<Guid>(type: "uuid", nullable: false),
                    размер = table.Column<int>(type: "integer", nullable: false),
                    вид = table.Column<int>(type: "integer", maxLength: 128, nullable: false),
                    удален = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_базы_данных_резервные_копии", x => x.id);
                });

            // The maxLength values on the integer columns тип, порт and роль_компонента set no
            // range in the database. порт accepts any 32-bit integer, and адрес, typed as text,
            // accepts any length.
            migrationBuilder.CreateTable(
                name: "компоненты_архитектуры_продукта",
                schema: "настройки",
                columns: table => new
                {
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    тип = table.Column<int>(type: "integer", maxLength: 128, nullable: false),
                    порт = table.Column<int>(type: "integer", maxLength: 32, nullable: false),
                    адрес = table.Column<string>(type: "text", maxLength: 128, nullable: false),
                    удален = table.Column<int>(type: "integer", nullable: false),
                    роль_компонента = table.Column<int>(type: "integer", maxLength: 64, nullable: false),
                    предустановленный = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_компоненты_архитектуры_продукта", x => x.id);
                });

            // Columns are created in the order listed, so in this table id is the second column,
            // not the first. Here too the text types mean the 256 and 512 maxLength values set no
            // limit in the database.
            migrationBuilder.CreateTable(
                name: "базы_данных_субд",
                schema: "настройки",
                columns: table => new
                {
                    имя_пользователя = table.Column<string>(type: "text", maxLength: 256, nullable: false),
                    id = table.Column<Guid>(type: "uuid", nullable: false),
                    код = table.Column<int>(type: "integer", nullable: false),
                    название = table.Column<string>(type: "text", maxLength: 512, nullable: false),
                    удален = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_базы_данных_субд", x => x.id);
                });

            // None of these indexes is unique, so the database accepts duplicate values in the
            // indexed columns.
            migrationBuilder.CreateIndex(
                name: "IX_журнал_событий_группы_источник_id",
                schema: "компоненты",
                table: "журнал_событий_группы",
                column: "источник_id");

            // Like the index above, this covers a column with no foreign key. It serves lookups
            // only and enforces nothing.
            migrationBuilder.CreateIndex(
                name: "IX_журнал_событий_группы_модификатор_id",
                schema: "компоненты",
                table: "журнал_событий_группы",
                column: "модификатор_id");

            // This column carries the cascading foreign key from categories. The index lets a
            // category delete find its reports without scanning the table.
            migrationBuilder.CreateIndex(
                name: "IX_отчеты_по_проектам_категория_id",
                schema: "компоненты",
                table: "отчеты_по_проектам",
                column: "категория_id");

            // The index speeds up lookups by последняя_запись_id even though the database does not
            // enforce the reference.
            migrationBuilder.CreateIndex(
                name: "IX_отчеты_по_проектам_последняя_запись_id",
                schema: "компоненты",
                table: "отчеты_по_проектам",
                column: "последняя_запись_id");

            // source_id is indexed but has no foreign key, so values that match no row are
            // accepted.
            migrationBuilder.CreateIndex(
                name: "IX_отчеты_по_проектам_поставщики_source_id",
                schema: "компоненты",
                table: "отчеты_по_проектам_поставщики",
                column: "source_id");

            // Postgres does not index foreign-key columns by itself. This index lets the cascade
            // delete from the reports table find provider rows without a full scan.
            migrationBuilder.CreateIndex(
                name: "IX_отчеты_по_проектам_поставщики_отчет_по_проекту_id",
                schema: "компоненты",
                table: "отчеты_по_проектам_поставщики",
                column: "отчет_по_проекту_id");

            migrationBuilder.CreateIndex(
                name: "IX_отчеты_по_проектам_записи_источник_id",
                schema: "компоненты",
                table: "отчеты_по_проектам_записи",
                column: "источник_id");

            // The index speeds lookups of records by report. Deleting a report does not reach
            // these rows, because no foreign key links them.
            migrationBuilder.CreateIndex(
                name: "IX_отчеты_по_проектам_записи_отчет_по_проекту_id",
                schema: "компоненты",
                table: "отчеты_по_проектам_записи",
                column: "отчет_по_проекту_id");

            // The backup table's компонент_архитектуры_id has no foreign key. The index is for
            // lookups only.
            migrationBuilder.CreateIndex(
                name: "IX_базы_данных_резервные_копии_компонент_архитектуры_id",
                schema: "настройки",
                table: "базы_данных_резервные_копии",
                column: "компонент_архитектуры_id");

            // Indexing the deletion flag supports queries that filter out rows marked as deleted.
            migrationBuilder.CreateIndex(
                name: "IX_базы_данных_резервные_копии_удален",
                schema: "настройки",
                table: "базы_данных_резервные_копии",
                column: "удален");

            // The index name is shortened with "~" and must be used verbatim by later migrations
            // that drop it.
            migrationBuilder.CreateIndex(
                name: "IX_компоненты_архитектуры_продукта_действия_проверки_готовност~",
                schema: "настройки",
                table: "компоненты_архитектуры_продукта_действия_проверки_готовности",
                column: "компонент_id");

            // As with the backup table, the удален flag is indexed so filters on it do not scan
            // every row.
            migrationBuilder.CreateIndex(
                name: "IX_компоненты_архитектуры_продукта_удален",
                schema: "настройки",
                table: "компоненты_архитектуры_продукта",
                column: "удален");

            migrationBuilder.CreateIndex(
                name: "IX_базы_данных_субд_удален",
                schema: "настройки",
                table: "базы_данных_субд",
                column: "удален");

            // Shortened with "~" like the other long index names. Both this table and the
            // readiness-check table index компонент_id without a foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_компоненты_архитектуры_продукта_предрасчитанные_пути_уст~",
                schema: "настройки",
                table: "компоненты_архитектуры_продукта_предрасчитанные_пути_установки",
                column: "компонент_id");

            // Only идентификатор_субд_id is indexed. Lookups by сервер_id scan the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_базы_данных_ip_v4_адреса_идентификатор_субд_id",
                schema: "настройки",
                table: "базы_данных_ip_v4_адреса",
                column: "идентификатор_субд_id");
        }
    }
}
