/*
 * Builds Entity Framework Core migration tables for SQL Server. One method declares four columns,
 * and two others add a primary key and foreign keys to tables whose column objects are FiveColumns
 * or FourColumns. Key, table, column and schema names come from tE1kD1vbB, each looked up by an
 * integer computed from a constant expression. SelectColumn turns a property name into the
 * column-selector lambda that these key calls take.
 */
using System;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using ColumnBuilder = Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    using FiveColumns = im<ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder>;
    using FourColumns = io<ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder>;

    public partial class InitialMigration : Migration
    {
        private sealed partial class nd
        {
            /// <summary>
            /// Sets the primary key on Id and two foreign keys, on ExtKolumnaId and
            /// AktualizacjaRekorduId. Each key passes a principal table, column and schema, leaves
            /// updates as NoAction and uses Restrict on delete, so a referenced row cannot be
            /// deleted while this table still points to it.
            /// </summary>
            internal void rzw(CreateTableBuilder<FiveColumns> table)
            {
                table.PrimaryKey(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1037119067 - 126612022) ^ -1163695303),
                    SelectColumn<FiveColumns>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1193455899 ^ 1193423983), "Id"));
                table.ForeignKey(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1114731138 ^ 1114686986),
                    SelectColumn<FiveColumns>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(905667364 ^ 905700944), "ExtKolumnaId"),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1341478738 << 2 ^ -1070966202),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1928578182 ^ -1928515483),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1025991305 << 3 ^ 381951088),
                    ReferentialAction.NoAction,
                    ReferentialAction.Restrict);
                table.ForeignKey(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2041159631 ^ -2041082286),
                    SelectColumn<FiveColumns>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-340635918)) ^ 340604026), "AktualizacjaRekorduId"),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1269457862 >> 5 ^ 39693232),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1182712544 >> 5 ^ -36896011),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1285495585 << 3 ^ -1693986512),
                    ReferentialAction.NoAction,
                    ReferentialAction.Restrict);
            }

            /// <summary>
            /// Declares four required columns: an int marked as a SQL Server identity column so the
            /// database generates its values, a second int, a string of at most 20 characters, and
            /// a bool. Their order decides which positional member of FourColumns each builder
            /// fills.
            /// </summary>
            internal FourColumns rzx(ColumnsBuilder table)
            {
                return new FourColumns(
                    table.Column<int>(nullable: false)
                        .Annotation(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(935140530 - 1567954119) ^ -632705581), SqlServerValueGenerationStrategy.IdentityColumn),
                    table.Column<int>(nullable: false),
                    table.Column<string>(maxLength: 20, nullable: false),
                    table.Column<bool>(nullable: false));
            }

            /// <summary>
            /// Sets the primary key on Id and one foreign key on DluznikId. Unlike the keys in rzw,
            /// deleting the referenced row cascades and also deletes the rows here that point to
            /// it.
            /// </summary>
            internal void rzy(CreateTableBuilder<FourColumns> table)
            {
                table.PrimaryKey(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1648748742 ^ -1648647594),
                    SelectColumn<FourColumns>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1801065580 ^ 1801097496), "Id"));
                table.ForeignKey(
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(54894405 >> 6 ^ 832855),
                    SelectColumn<FourColumns>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1369794325 ^ 1369825889), "DluznikId"),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1037588336 ^ -1037610618),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(605356976)) ^ -605292724),
                    SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-767425573 ^ 767364034),
                    ReferentialAction.NoAction,
                    ReferentialAction.Cascade);
            }

            /// <summary>
            /// Builds row =&gt; row.Property by finding the public parameterless getter named get_
            /// plus propertyName on TColumns. If no such getter exists, GetMethod returns null and
            /// Expression.Property throws. parameterName only names the lambda parameter.
            /// </summary>
            private static Expression<Func<TColumns, object>> SelectColumn<TColumns>(string parameterName, string propertyName)
            {
                ParameterExpression row = Expression.Parameter(typeof(TColumns), parameterName);
                return Expression.Lambda<Func<TColumns, object>>(
                    Expression.Property(row, typeof(TColumns).GetMethod("get_" + propertyName, Type.EmptyTypes)),
                    row);
            }
        }
    }
}
