/*
 * Supplies the table and model configuration that a SQL Server Entity Framework Core migration
 * applies. ConfigureTable adds a primary key on the Id column and a foreign key on the OdpowiedzId
 * column to a table being created. ConfigureFirstEntity and ConfigureSecondEntity declare
 * properties, a key, indexes and the table and schema mapping on an entity type builder. Every
 * constraint, property, table and schema name is read from StringTable.Reader.Get. The methods
 * share no state and each acts only on the builder passed to it.
 */
using System;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    [DbContext(typeof(Common.Ixnoria.DAL.Contexts.MssqlIxnoriaContext))]
    [Migration("20230331092329_UpdateIxnoriaZusillaStructure_1")]
    public partial class UpdateIxnoriaZusillaStructure_1 : Migration
    {
        [Serializable]
        private sealed partial class ModelBuilders
        {
            /// <summary>
            /// Generic because the column set of a created table is an anonymous type known only at
            /// the call site. The selectors are built as expression trees by hand, so
            /// Expression.Property throws if TColumns has no property named Id or OdpowiedzId.
            /// </summary>
            internal void ConfigureTable<TColumns>(CreateTableBuilder<TColumns> table)
            {
                string primaryKeyName = StringTable.Reader.Get(973167703 ^ 973115347);
                // The lambda x => x.Id picks the primary key column. Its body is the column
                // builder object, so it matches the object return type without a conversion.
                ParameterExpression x = Expression.Parameter(typeof(TColumns), StringTable.Reader.Get(-1341478738 << 2 ^ -1070979124));
                table.PrimaryKey(primaryKeyName, Expression.Lambda<Func<TColumns, object>>(Expression.Property(x, "Id"), x));

                string foreignKeyName = StringTable.Reader.Get(1114731138 ^ 1114677570);
                // A new parameter is created for the second lambda rather than reusing the first
                // lambda's parameter, so each expression tree stays self-contained.
                x = Expression.Parameter(typeof(TColumns), StringTable.Reader.Get(unchecked(-(2124147662)) ^ -2124115642));
                // The principal table, column and schema name the referenced key. Cascade on
                // delete removes dependent rows when the referenced row is deleted, while NoAction
                // on update leaves key changes to the database's default checking.
                table.ForeignKey(foreignKeyName, Expression.Lambda<Func<TColumns, object>>(Expression.Property(x, "OdpowiedzId"), x),
                   principalTable: StringTable.Reader.Get(unchecked(-(472472697)) ^ -472413457),
                   principalColumn: StringTable.Reader.Get(1803936374 ^ 1803872618),
                   principalSchema: StringTable.Reader.Get(1421141954 ^ 1421201158),
                   onUpdate: ReferentialAction.NoAction, onDelete: ReferentialAction.Cascade);
            }
            /// <summary>
            /// Declares the first entity's columns, then its key, indexes and table, so the key and
            /// indexes refer to names declared above them.
            /// </summary>
            internal void ConfigureFirstEntity(EntityTypeBuilder b)
            {
                // The integer key is generated on insert, and the annotation marks it as a SQL
                // Server IDENTITY column.
                b.Property<int>(StringTable.Reader.Get(unchecked(49899595 + 1102028902) ^ 1151861677))
                    .ValueGeneratedOnAdd()
                    .HasAnnotation(StringTable.Reader.Get(-1285495585 << 3 ^ -1694069568),
                        SqlServerValueGenerationStrategy.IdentityColumn);

                b.Property<DateTime>(StringTable.Reader.Get(-1988234683 ^ -1988342405));
                b.Property<DateTime>(StringTable.Reader.Get(~-767425573 ^ 767360584));
                b.Property<DateTime>(StringTable.Reader.Get(unchecked(-2132688470 + -46072334) ^ 2116223168));
                b.Property<int>(StringTable.Reader.Get(542144361 ^ 542209987));
                // IsRequired(true) makes this string column NOT NULL. String properties without
                // this call map to nullable columns by default.
                b.Property<string>(StringTable.Reader.Get(-925344404 ^ -1564674563 ^ 1785047145))
                    .IsRequired(true);

                b.Property<decimal>(StringTable.Reader.Get(-1085171553 >> 2 ^ -271196955));
                b.Property<string>(StringTable.Reader.Get(unchecked(1941137930 - -1191359655) ^ -1162399483))
                    .IsRequired(true);

                b.Property<int>(StringTable.Reader.Get(-1250162021 ^ -1250052635));
                b.Property<int>(StringTable.Reader.Get(1502184601 ^ 1502100285));
                b.Property<int>(StringTable.Reader.Get(905667364 ^ 905633002));
                b.Property<string>(StringTable.Reader.Get(unchecked(-1039249410 - 803696235) ^ -1842886093))
                    .IsRequired(true);

                b.Property<int>(StringTable.Reader.Get(~-1286438827 ^ 1286389824));
                // The entity has a single-column primary key.
                b.HasKey(StringTable.Reader.Get(-1085171553 >> 2 ^ -271225541));
                // Each HasIndex call declares a non-unique index on one column.
                b.HasIndex(StringTable.Reader.Get(unchecked(-801506769 - 1002174157) ^ -1803615288));
                b.HasIndex(StringTable.Reader.Get(2031171889 >> 1 ^ 1015651424));
                // The first argument is the table name and the second is its schema.
                b.ToTable(StringTable.Reader.Get(1114731138 ^ 1114665660), StringTable.Reader.Get(~-1314594177 ^ 1314646590));
            }
            /// <summary>
            /// Uses the same pattern as ConfigureFirstEntity for a wider entity with defaults,
            /// nullable dates and length limits.
            /// </summary>
            internal void ConfigureSecondEntity(EntityTypeBuilder b)
            {
                b.Property<int>(StringTable.Reader.Get(-176403808 >> 1 ^ -88134068))
                    .ValueGeneratedOnAdd()
                    .HasAnnotation(StringTable.Reader.Get(unchecked(1661301909 + -1707991268) ^ -46777975), SqlServerValueGenerationStrategy.IdentityColumn);
                // With a database default of true, EF Core omits a false value on insert because
                // false is the CLR default for bool, so the column then receives true.
                b.Property<bool>(StringTable.Reader.Get(1903755265 >> 5 ^ 59435408))
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(true);

                // With a default of false, an omitted value and an explicit false give the same
                // stored result.
                b.Property<bool>(StringTable.Reader.Get(905667364 ^ 905593476))
                    .ValueGeneratedOnAdd()
                    .HasDefaultValue(false);

                b.Property<DateTime>(StringTable.Reader.Get(1047959876 ^ 1048025896));
                // Nullable DateTime? properties map to nullable datetime columns, unlike the
                // non-nullable DateTime properties around them.
                b.Property<DateTime?>(StringTable.Reader.Get(565256669 ^ 565182481));
                b.Property<DateTime?>(StringTable.Reader.Get(2031171889 >> 1 ^ 1015659882));
                b.Property<DateTime>(StringTable.Reader.Get(unchecked(1941137930 - -1191359655) ^ -1162368665));
                b.Property<string>(StringTable.Reader.Get(1152740877 ^ 1152674977));
                b.Property<string>(StringTable.Reader.Get(unchecked(49899595 + 1102028902) ^ 1151863393));
                b.Property<string>(StringTable.Reader.Get(unchecked(-(-592037941)) ^ 591973057));
                b.Property<string>(StringTable.Reader.Get(1682418109 ^ 1682352807));
                b.Property<string>(StringTable.Reader.Get(unchecked(-(-592037941)) ^ 591973239));
                b.Property<string>(StringTable.Reader.Get(-1285495585 << 3 ^ -1694095982));
                b.Property<int>(StringTable.Reader.Get(-785245143 ^ -785179517));
                b.Property<bool>(StringTable.Reader.Get(unchecked(49899595 + 1102028902) ^ 1151912117));
                // HasMaxLength(20) limits the column to 20 characters, for example nvarchar(20)
                // instead of nvarchar(max).
                b.Property<string>(StringTable.Reader.Get(-2010158656 >> 3 ^ -251334798))
                    .HasMaxLength(20);

                b.Property<string>(StringTable.Reader.Get(~-767425573 ^ 767310910))
                    .HasMaxLength(20);
                b.Property<string>(StringTable.Reader.Get(unchecked(-(2022925847)) ^ -2022859829))
                    .HasMaxLength(20);
                b.Property<string>(StringTable.Reader.Get(~1511129969 ^ -1511244598))
                    .HasMaxLength(20);
                b.Property<bool>(StringTable.Reader.Get(1803936374 ^ 1803821572));
                b.Property<bool>(StringTable.Reader.Get(unchecked(-(106236264)) ^ -106220024));
                b.Property<string>(StringTable.Reader.Get(1152740877 ^ 1152691895));
                b.Property<bool>(StringTable.Reader.Get(-1393643685 ^ 1514651867 ^ -156717216));
                b.Property<bool>(StringTable.Reader.Get(unchecked(-1409353714 + 613342032) ^ -796126636));
                b.Property<bool>(StringTable.Reader.Get(54894405 >> 6 ^ 841541));
                // long properties map to SQL Server bigint columns.
                b.Property<long>(StringTable.Reader.Get(577325227 ^ 577276383));
                b.Property<long>(StringTable.Reader.Get(unchecked(-(472472697)) ^ -472407807));
                b.Property<string>(StringTable.Reader.Get(1785104776 ^ 1785170438));
                b.Property<string>(StringTable.Reader.Get(unchecked(-(1695640817)) ^ -1695575879));
                b.Property<string>(StringTable.Reader.Get(-745362493 ^ -745297885));
                b.Property<string>(StringTable.Reader.Get(-1025991305 << 3 ^ 382070708));
                b.Property<string>(StringTable.Reader.Get(-1285495585 << 3 ^ -1694102184))
                    .IsRequired(true);

                b.Property<int>(StringTable.Reader.Get(-1988234683 ^ -1988342353));
                b.Property<string>(StringTable.Reader.Get(unchecked(72020872 - 833354483) ^ -761267027));
                b.Property<string>(StringTable.Reader.Get(517378072 ^ 517444678));
                b.Property<string>(StringTable.Reader.Get(-1709170227 >> 1 ^ -854470318));
                // The key column here is the identity column configured at the top of the method.
                b.HasKey(StringTable.Reader.Get(unchecked(-(2022925847)) ^ -2022862091));
                b.HasIndex(StringTable.Reader.Get(-411386754 ^ -411321132));
                // Maps the entity to a table name and schema. The schema name is read from the
                // string table, like every other name in these methods.
                b.ToTable(StringTable.Reader.Get(-116377224 ^ 1317394974 ^ -1214966634), StringTable.Reader.Get(1046090090 ^ 1046144724));
            }
        }
    }
}
