/*
 * Creates and removes four tables in the ixnoria schema through raw PostgreSQL statements, for the
 * migration tied by its attributes to NpgsqlIxnoriaContext. Up builds document types, document
 * groups, a link table joining the two, and a standalone items table, then indexes the link table
 * and binds it to both parents with foreign keys. Down undoes this in reverse dependency order, so
 * no table is dropped while a constraint still points at it. Each Sql call runs in the order
 * written, and that order carries the dependencies between steps.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    [DbContext(typeof(global::Ixnoria.Common.Ixnoria.DAL.Contexts.NpgsqlIxnoriaContext))]
    [Migration("20230725124000_UpdateIxnoriaZusillaStructure_6")]
    public partial class UpdateIxnoriaZusillaStructure_6 : Migration
    {
        /// <summary>
        /// Table and index creation use IF NOT EXISTS, so those statements do nothing when the
        /// objects are already there. The foreign key statements have no such guard and run last,
        /// because both referenced tables must exist first. The unique index allows one type_symbol
        /// per structure_company_id: two rows with company 5 and symbol "FV" are rejected, while
        /// company 6 with "FV" is accepted. The link table's structure_document_type_id is a UUID
        /// to match the generated type id, and its group id is an INTEGER to match the SERIAL group
        /// id. With ON DELETE CASCADE, deleting a type or a group also deletes its link rows.
        /// structure_items has no key to the other tables.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Tabela structure_document_types
            migrationBuilder.Sql(@"
                CREATE TABLE IF NOT EXISTS ixnoria.structure_document_types (
                    id UUID NOT NULL DEFAULT gen_random_uuid(),
                    last_synchronization TIMESTAMP,
                    updated_at TIMESTAMP,
                    structure_company_id INTEGER NOT NULL,
                    type_symbol VARCHAR NOT NULL,
                    type_name VARCHAR NOT NULL,
                    CONSTRAINT pk_structure_document_types PRIMARY KEY (id)
                );
                CREATE UNIQUE INDEX IF NOT EXISTS ix_structure_document_types_structure_company_id_type_symbol 
                    ON ixnoria.structure_document_types (structure_company_id, type_symbol);
            ");

            // Tabela structure_document_group
            migrationBuilder.Sql(@"
                CREATE TABLE IF NOT EXISTS ixnoria.structure_document_group (
                    id SERIAL NOT NULL,
                    name VARCHAR NOT NULL,
                    last_synchronization TIMESTAMP,
                    updated_at TIMESTAMP,
                    CONSTRAINT pk_structure_document_group PRIMARY KEY (id)
                );
            ");

            // Tabela structure_document_type_to_structure_document_group
            migrationBuilder.Sql(@"
                CREATE TABLE IF NOT EXISTS ixnoria.structure_document_type_to_structure_document_group (
                    id SERIAL NOT NULL,
                    structure_document_type_id UUID NOT NULL,
                    structure_document_group_id INTEGER NOT NULL,
                    last_synchronization TIMESTAMP,
                    updated_at TIMESTAMP,
                    CONSTRAINT pk_structure_document_type_to_structure_document_group PRIMARY KEY (id)
                );
            ");

            // Tabela structure_items
            migrationBuilder.Sql(@"
                CREATE TABLE IF NOT EXISTS ixnoria.structure_items (
                    id SERIAL NOT NULL,
                    item_symbol VARCHAR NOT NULL,
                    item_name VARCHAR NOT NULL,
                    item_unit VARCHAR NOT NULL,
                    item_code VARCHAR,
                    structure_vat_rate INTEGER,
                    last_synchronization TIMESTAMP,
                    item_ean VARCHAR NOT NULL,
                    updated_at TIMESTAMP,
                    total_price_gross DECIMAL NOT NULL,
                    CONSTRAINT pk_structure_items PRIMARY KEY (id)
                );
            ");

            // Restore indexes
            migrationBuilder.Sql(@"
                CREATE INDEX IF NOT EXISTS ix_structure_document_type_to_structure_document_group_structure_document_type_id 
                    ON ixnoria.structure_document_type_to_structure_document_group (structure_document_type_id);
                CREATE INDEX IF NOT EXISTS ix_structure_document_type_to_structure_document_group_structure_document_group_id 
                    ON ixnoria.structure_document_type_to_structure_document_group (structure_document_group_id);
            ");

            // Add foreign keys
            migrationBuilder.Sql(@"
                ALTER TABLE ixnoria.structure_document_type_to_structure_document_group 
                ADD CONSTRAINT fk_structure_document_type_to_structure_document_group_structure_document_types_structure_document_type_id 
                FOREIGN KEY (structure_document_type_id) REFERENCES ixnoria.structure_document_types (id) ON DELETE CASCADE;
                
                ALTER TABLE ixnoria.structure_document_type_to_structure_document_group 
                ADD CONSTRAINT fk_structure_document_type_to_structure_document_group_structure_document_group_structure_document_group_id 
                FOREIGN KEY (structure_document_group_id) REFERENCES ixnoria.structure_document_group (id) ON DELETE CASCADE;
            ");
        }

        /// <summary>
        /// The foreign keys on the link table are dropped first, and the link table is dropped
        /// before the types and groups tables it references. Reversing that order would make
        /// dropping a referenced table fail while its constraints remain. Every drop uses IF
        /// EXISTS, so missing objects are skipped instead of raising an error. The unique index is
        /// dropped explicitly, just before its table is removed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drop foreign keys
            migrationBuilder.Sql(@"
                ALTER TABLE ixnoria.structure_document_type_to_structure_document_group 
                DROP CONSTRAINT IF EXISTS fk_structure_document_type_to_structure_document_group_structure_document_types_structure_document_type_id;
                
                ALTER TABLE ixnoria.structure_document_type_to_structure_document_group 
                DROP CONSTRAINT IF EXISTS fk_structure_document_type_to_structure_document_group_structure_document_group_structure_document_group_id;
            ");

            // Drop Tabela structure_items
            migrationBuilder.Sql(@"
                DROP TABLE IF EXISTS ixnoria.structure_items;
            ");

            // Drop Tabela structure_document_type_to_structure_document_group
            migrationBuilder.Sql(@"
                DROP TABLE IF EXISTS ixnoria.structure_document_type_to_structure_document_group;
            ");

            // Drop Tabela structure_document_group
            migrationBuilder.Sql(@"
                DROP TABLE IF EXISTS ixnoria.structure_document_group;
            ");

            // Drop Tabela structure_document_types
            migrationBuilder.Sql(@"
                DROP INDEX IF EXISTS ixnoria.ix_structure_document_types_structure_company_id_type_symbol;
                DROP TABLE IF EXISTS ixnoria.structure_document_types;
            ");
        }
    }
}
