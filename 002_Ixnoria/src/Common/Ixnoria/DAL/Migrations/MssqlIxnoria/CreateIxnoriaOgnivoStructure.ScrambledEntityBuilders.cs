/*
 * Builds the column lists and key constraints that an EF Core migration hands to CreateTable for
 * SQL Server tables. szg declares twelve columns on the ColumnsBuilder that CreateTable supplies
 * and packs the resulting AddColumnOperation builders, in declaration order, into a new jg. szh
 * then receives a CreateTableBuilder typed over that same jg and adds a named primary key and a
 * cascading foreign key through lambdas that select its members. szi performs the column step for
 * a second, four-column shape packed into a jh. CreateTable runs the columns delegate first and
 * passes that result's type to the constraints delegate, which is why szg and szh must be used
 * together for one table.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{

	public partial class CreateIxnoriaOgnivoStructure : Migration
	{
		private sealed partial class nm
		{
			/// <summary>
			/// Declares the table's twelve columns on the supplied ColumnsBuilder and returns them
			/// wrapped in a new jg with one generic argument per column. Every type argument is the
			/// same OperationBuilder&lt;AddColumnOperation&gt;, so the compiler cannot catch a
			/// swapped argument. Only the position of each column in the constructor call tells
			/// them apart, and that order must keep matching what jg's constructor expects.
			/// </summary>
			internal jg<Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>> szg(Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.ColumnsBuilder table)
			{
				// Each column passes every optional Column<T> argument explicitly as null or
				// false. No length limit, fixed length, Unicode setting, default value, store
				// type, row version or computed SQL is fixed here, so the provider's default
				// mapping for the CLR type applies. Eight columns are NOT NULL: uuid, date_time,
				// id_wyslanego_pisma, nadawca, odbiorca, termin, id_sesji_wyslanego_pisma and
				// przyczyna. Only odbiorca_email, temat, status and komunikat accept NULL. The NOT
				// NULL columns have no default either, so a row inserted without a value for any
				// of them is rejected by the database.
				return new jg<Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>>(
					table.Column<Guid>(name: "uuid", nullable: false, rowVersion: false, maxLength: null, fixedLength: null, comment: null, unicode: null, defaultValue: null, type: null, computedColumnSql: null, defaultValueSql: null),
					table.Column<DateTime>(name: "date_time", nullable: false, rowVersion: false, maxLength: null, fixedLength: null, comment: null, unicode: null, defaultValue: null, type: null, computedColumnSql: null, defaultValueSql: null),
					table.Column<Guid>(name: "id_wyslanego_pisma", nullable: false, rowVersion: false, maxLength: null, fixedLength: null, comment: null, unicode: null, defaultValue: null, type: null, computedColumnSql: null, defaultValueSql: null),
					table.Column<string>(name: "nadawca", nullable: false, rowVersion: false, maxLength: null, fixedLength: null, comment: null, unicode: null, defaultValue: null, type: null, computedColumnSql: null, defaultValueSql: null),
					table.Column<string>(name: "odbiorca", nullable: false, rowVersion: false, maxLength: null, fixedLength: null, comment: null, unicode: null, defaultValue: null, type: null, computedColumnSql: null, defaultValueSql: null),
					table.Column<string>(name: "odbiorca_email", nullable: true, rowVersion: false, maxLength: null, fixedLength: null, comment: null, unicode: null, defaultValue: null, type: null, computedColumnSql: null, defaultValueSql: null),
					table.Column<string>(name: "temat", nullable: true, rowVersion: false, maxLength: null, fixedLength: null, comment: null, unicode: null, defaultValue: null, type: null, computedColumnSql: null, defaultValueSql: null),
					table.Column<string>(name: "status", nullable: true, rowVersion: false, maxLength: null, fixedLength: null, comment: null, unicode: null, defaultValue: null, type: null, computedColumnSql: null, defaultValueSql: null),
					table.Column<string>(name: "komunikat", nullable: true, rowVersion: false, maxLength: null, fixedLength: null, comment: null, unicode: null, defaultValue: null, type: null, computedColumnSql: null, defaultValueSql: null),
					table.Column<DateTime>(name: "termin", nullable: false, rowVersion: false, maxLength: null, fixedLength: null, comment: null, unicode: null, defaultValue: null, type: null, computedColumnSql: null, defaultValueSql: null),
					table.Column<int>(name: "id_sesji_wyslanego_pisma", nullable: false, rowVersion: false, maxLength: null, fixedLength: null, comment: null, unicode: null, defaultValue: null, type: null, computedColumnSql: null, defaultValueSql: null),
					table.Column<int>(name: "przyczyna", nullable: false, rowVersion: false, maxLength: null, fixedLength: null, comment: null, unicode: null, defaultValue: null, type: null, computedColumnSql: null, defaultValueSql: null));
			}
			/// <summary>
			/// Adds the table's constraints after CreateTable has built the columns. The builder is
			/// typed over the jg that szg returns, so the lambda selectors resolve to members of
			/// that object, and EF Core maps each selected member back to the column operation it
			/// holds. The method returns nothing because the constraints are recorded on the
			/// builder itself.
			/// </summary>
			internal void szh(Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.CreateTableBuilder<jg<Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>>> table)
			{
				// Names the primary key explicitly as pk_raporty_skrytek instead of letting EF
				// Core derive a name. The key covers whichever column the Id member of jg carries.
				// A change to szg's argument order or to jg must therefore keep that member
				// pointing at the intended key column, or the key moves to another column without
				// any compile error.
				table.PrimaryKey("pk_raporty_skrytek", x => x.Id);
				// Links IdWyslanegoPisma to column id of dbo.wyslane_pisma. That table and its id
				// key must already exist when this constraint is created, either earlier in the
				// migration or already in the database. With onDelete Cascade, deleting a
				// wyslane_pisma row also deletes every row here that references it. With onUpdate
				// NoAction, SQL Server rejects a change to a referenced id while rows here still
				// point at it. The constraint name must stay unique within the database.
				table.ForeignKey("FK_raporty_skrytek_wyslane_pisma_id_wyslanego_pisma", x => x.IdWyslanegoPisma, "wyslane_pisma", "id", principalSchema: "dbo", onUpdate: ReferentialAction.NoAction, onDelete: ReferentialAction.Cascade);
			}
			/// <summary>
			/// Declares a four-column shape on the supplied ColumnsBuilder and wraps the four
			/// AddColumnOperation builders in a new jh, as szg does for its twelve. Here too the
			/// arguments share one type, so only their order keeps each column in its place.
			/// </summary>
			internal jh<Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>> szi(Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.ColumnsBuilder table)
			{
				// All four columns are NOT NULL with no default. uuid, id_wyslanego_pisma and
				// nadawca_id are Guid columns and date_time is a DateTime column. As in szg, every
				// optional argument is null, so the provider's default store types apply.
				// id_wyslanego_pisma has the same name and type as the column declared in szg.
				// This method only declares columns and sets no key or constraint of its own.
				return new jh<Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>,Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>>(
					table.Column<Guid>(name: "uuid", nullable: false, rowVersion: false, maxLength: null, fixedLength: null, comment: null, unicode: null, defaultValue: null, type: null, computedColumnSql: null, defaultValueSql: null),
					table.Column<DateTime>(name: "date_time", nullable: false, rowVersion: false, maxLength: null, fixedLength: null, comment: null, unicode: null, defaultValue: null, type: null, computedColumnSql: null, defaultValueSql: null),
					table.Column<Guid>(name: "id_wyslanego_pisma", nullable: false, rowVersion: false, maxLength: null, fixedLength: null, comment: null, unicode: null, defaultValue: null, type: null, computedColumnSql: null, defaultValueSql: null),
					table.Column<Guid>(name: "nadawca_id", nullable: false, rowVersion: false, maxLength: null, fixedLength: null, comment: null, unicode: null, defaultValue: null, type: null, computedColumnSql: null, defaultValueSql: null));
			}
		}
	}
}
