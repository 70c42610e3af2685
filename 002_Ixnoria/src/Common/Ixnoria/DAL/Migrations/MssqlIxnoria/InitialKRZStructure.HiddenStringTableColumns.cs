/*
 * Defines, inside the migration class, the column and constraint pieces for four tables:
 * Kategorie, Producenci, Towary and Wpisy. Each Get...Columns method takes a ColumnsBuilder and
 * returns a small sealed holder whose properties keep the AddColumnOperation builders, so the
 * holder can serve as the columns lambda result of CreateTable. The Set...Constraints methods
 * receive a CreateTableBuilder typed on that holder and declare keys by selecting its properties.
 * A column given no explicit name is named by EF Core after the holder property it is found under,
 * so property names become column names.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using System;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [Migration("20230710104411_InitialKRZStructure")]
    [DbContext(typeof(MssqlIxnoriaContext))]
    public partial class InitialKRZStructure : Migration
    {
        /// <summary>
        /// Holder for the two Kategorie column builders; the property names double as column names,
        /// and SetKategorieConstraints selects Id from it.
        /// </summary>
        private sealed class KategorieColumns
        {
            public KategorieColumns(
                OperationBuilder<AddColumnOperation> id,
                OperationBuilder<AddColumnOperation> nazwa)
            {
                Id = id;
                Nazwa = nazwa;
            }

            public OperationBuilder<AddColumnOperation> Id { get; }

            public OperationBuilder<AddColumnOperation> Nazwa { get; }
        }

        /// <summary>
        /// Same shape as KategorieColumns, kept as its own type so SetProducenciConstraints gets a
        /// builder typed on Producenci's columns.
        /// </summary>
        private sealed class ProducenciColumns
        {
            public ProducenciColumns(
                OperationBuilder<AddColumnOperation> id,
                OperationBuilder<AddColumnOperation> nazwa)
            {
                Id = id;
                Nazwa = nazwa;
            }

            public OperationBuilder<AddColumnOperation> Id { get; }

            public OperationBuilder<AddColumnOperation> Nazwa { get; }
        }

        /// <summary>
        /// Besides Id and Nazwa, this holder carries KategoriaId, the column that
        /// SetTowaryConstraints ties to another table by foreign key.
        /// </summary>
        private sealed class TowaryColumns
        {
            public TowaryColumns(
                OperationBuilder<AddColumnOperation> id,
                OperationBuilder<AddColumnOperation> nazwa,
                OperationBuilder<AddColumnOperation> kategoriaId)
            {
                Id = id;
                Nazwa = nazwa;
                KategoriaId = kategoriaId;
            }

            public OperationBuilder<AddColumnOperation> Id { get; }

            public OperationBuilder<AddColumnOperation> Nazwa { get; }

            public OperationBuilder<AddColumnOperation> KategoriaId { get; }
        }

        /// <summary>
        /// Constructor parameters map to properties by position, so their order must match the
        /// order of Column calls in GetWpisyColumns.
        /// </summary>
        private sealed class WpisyColumns
        {
            public WpisyColumns(
                OperationBuilder<AddColumnOperation> id,
                OperationBuilder<AddColumnOperation> dataUtworzenia,
                OperationBuilder<AddColumnOperation> dataModyfikacji,
                OperationBuilder<AddColumnOperation> dataUsuniecia,
                OperationBuilder<AddColumnOperation> utworzylId,
                OperationBuilder<AddColumnOperation> zmodyfikowalId,
                OperationBuilder<AddColumnOperation> status,
                OperationBuilder<AddColumnOperation> opis)
            {
                Id = id;
                DataUtworzenia = dataUtworzenia;
                DataModyfikacji = dataModyfikacji;
                DataUsuniecia = dataUsuniecia;
                UtworzylId = utworzylId;
                ZmodyfikowalId = zmodyfikowalId;
                Status = status;
                Opis = opis;
            }

            public OperationBuilder<AddColumnOperation> Id { get; }

            public OperationBuilder<AddColumnOperation> DataUtworzenia { get; }

            public OperationBuilder<AddColumnOperation> DataModyfikacji { get; }

            public OperationBuilder<AddColumnOperation> DataUsuniecia { get; }

            public OperationBuilder<AddColumnOperation> UtworzylId { get; }

            public OperationBuilder<AddColumnOperation> ZmodyfikowalId { get; }

            public OperationBuilder<AddColumnOperation> Status { get; }

            public OperationBuilder<AddColumnOperation> Opis { get; }
        }

        /// <summary>
        /// Builds a new holder on each call; the first Column call (int) becomes Id and the second
        /// (string) becomes Nazwa, both not nullable.
        /// </summary>
        private KategorieColumns GetKategorieColumns(ColumnsBuilder table)
        {
            return new KategorieColumns(
                table.Column<int>(nullable: false),
                table.Column<string>(nullable: false));
        }

        private void SetKategorieConstraints(CreateTableBuilder<KategorieColumns> table)
        {
            // The selector points at Id, so the key covers the column built from the first
            // argument in GetKategorieColumns.
            table.PrimaryKey("PK_Kategorie", x => x.Id);
        }

        private ProducenciColumns GetProducenciColumns(ColumnsBuilder table)
        {
            return new ProducenciColumns(
                table.Column<int>(nullable: false),
                table.Column<string>(nullable: false));
        }

        private void SetProducenciConstraints(CreateTableBuilder<ProducenciColumns> table)
        {
            table.PrimaryKey("PK_Producenci", x => x.Id);
        }

        /// <summary>
        /// Arguments bind by position: the first int becomes Id, the string becomes Nazwa and the
        /// second int becomes KategoriaId. Swapping the two int calls compiles fine but would key
        /// the table on KategoriaId.
        /// </summary>
        private TowaryColumns GetTowaryColumns(ColumnsBuilder table)
        {
            return new TowaryColumns(
                table.Column<int>(nullable: false),
                table.Column<string>(nullable: false),
                table.Column<int>(nullable: false));
        }

        private void SetTowaryConstraints(CreateTableBuilder<TowaryColumns> table)
        {
            table.PrimaryKey("PK_Towary", x => x.Id);
            // Deleting a referenced row cascades to the Towary rows that point to it, while
            // changes to the referenced key are not propagated; the names passed here come from
            // the helper calls at run time.
            table.ForeignKey(
                SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(122124),
                x => x.KategoriaId,
                principalTable: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(77350),
                principalColumn: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(68380),
                principalSchema: SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(77320),
                onUpdate: ReferentialAction.NoAction,
                onDelete: ReferentialAction.Cascade);
        }

        /// <summary>
        /// Only the third DateTime, bound to DataUsuniecia, allows null. The two Guids after it
        /// bind to UtworzylId and ZmodyfikowalId and the int to Status, so any reordering here must
        /// be mirrored in the WpisyColumns constructor.
        /// </summary>
        private WpisyColumns GetWpisyColumns(ColumnsBuilder table)
        {
            return new WpisyColumns(
                table.Column<Guid>(nullable: false),
                table.Column<DateTime>(nullable: false),
                table.Column<DateTime>(nullable: false),
                table.Column<DateTime>(nullable: true),
                table.Column<Guid>(nullable: false),
                table.Column<Guid>(nullable: false),
                table.Column<int>(nullable: false),
                table.Column<string>(nullable: false));
        }
    }
}
