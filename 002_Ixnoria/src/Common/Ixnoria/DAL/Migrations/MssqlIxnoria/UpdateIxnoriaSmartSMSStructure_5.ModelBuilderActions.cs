/*
 * Records the shape of eight entity types for a migration's target model, using SQL Server
 * annotations where they appear. Each ConfigureEntity method receives an EntityTypeBuilder and
 * declares properties with their CLR types, column names and store types, then the primary key,
 * any indexes, and finally the table and schema. Every identifier and store type string comes from
 * EncodedStrings.Store.Read, keyed by an integer built from constant arithmetic, so the actual
 * names exist only once that lookup runs. The methods share no state and never call one another;
 * within each one, properties are declared before HasKey and HasIndex refer to them by name.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateIxnoriaSmartSMSStructure_5 : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        private sealed partial class ModelBuilderActions
        {
            /// <summary>
            /// Configures a table with an int column, a required string column, a single-column
            /// primary key and one non-unique index. Every fluent call's return value is discarded
            /// with "_ =", because each call already changes the builder in place.
            /// </summary>
            internal void ConfigureEntityP(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // No HasColumnName is applied here, so by EF Core convention the column takes the
                // property's own name; only the store type is set explicitly.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(EncodedStrings.Store.Read(565256669 ^ 565193409)), EncodedStrings.Store.Read(-2050820076 << 5 ^ -1201754522));
                // Calls are nested inside out: Property creates or finds the property,
                // HasColumnName maps it to a column, and HasColumnType sets the SQL type on that
                // same property builder.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(b.Property<int>(EncodedStrings.Store.Read(929292630 ^ 929185500)), EncodedStrings.Store.Read(~1511129969 ^ -1511207976)), EncodedStrings.Store.Read(-(2124147662) ^ -2124039980));
                // A string property is nullable by default, so IsRequired(true) is what makes this
                // column NOT NULL in the generated table.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>(EncodedStrings.Store.Read(-(465761626) ^ -465776038)).IsRequired(true), EncodedStrings.Store.Read(-(964961884) ^ -965020144)), EncodedStrings.Store.Read(949194550 ^ 949101376));
                // The addition inside unchecked overflows int: 1941137930 + 1191359655 =
                // 3132497585, which wraps to -1162469711 before the XOR. Without unchecked, a
                // constant expression that overflows would be a compile error. HasKey resolves the
                // name against properties already declared, so it must run after the Property
                // calls above.
                _ = b.HasKey(EncodedStrings.Store.Read(unchecked(1941137930 - -1191359655) ^ -1162406483));
                // A single-name HasIndex with no IsUnique call gives a plain non-unique index, so
                // duplicate values are allowed.
                _ = b.HasIndex(EncodedStrings.Store.Read(~-1314594177 ^ 1314570762));
                // This ToTable overload takes the table name first and the schema second, so both
                // the table and its schema come from the store lookup.
                _ = global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, EncodedStrings.Store.Read(~-1262640222 ^ 1262711491), EncodedStrings.Store.Read(-2143202345 ^ -2143257121));
            }
            /// <summary>
            /// This is the widest of the first entities: a generated Guid, several nullable
            /// timestamps, int columns with database defaults, a primary key and a unique
            /// two-column index.
            /// </summary>
            internal void ConfigureEntityQ(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd without a default value or SQL expression means a value is
                // produced when the entity is added, and the provider picks the mechanism. Unlike
                // the other properties here, no HasColumnName is applied, so the column keeps the
                // property name.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(b.Property<global::System.Guid>(EncodedStrings.Store.Read(786876893 ^ 786940609)).ValueGeneratedOnAdd(), EncodedStrings.Store.Read(-(1285384467) ^ -1285342529));
                // Nullable<DateTime> maps to a column that accepts NULL, so rows can leave this
                // timestamp unset.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<global::System.DateTime>>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.Nullable<global::System.DateTime>>(b.Property<global::System.Nullable<global::System.DateTime>>(EncodedStrings.Store.Read(887546358 ^ 887569996)), EncodedStrings.Store.Read(-116377224 ^ 1317394974 ^ -1215021898)), EncodedStrings.Store.Read(39882874 << 1 ^ 79727712));
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<global::System.DateTime>>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.Nullable<global::System.DateTime>>(b.Property<global::System.Nullable<global::System.DateTime>>(EncodedStrings.Store.Read(-756403321 ^ -756290443)), EncodedStrings.Store.Read(39882874 << 1 ^ 79741178)), EncodedStrings.Store.Read(594251843 ^ 594164951));
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(b.Property<int>(EncodedStrings.Store.Read(-26411218 ^ -1924712244 ^ 1932142550)), EncodedStrings.Store.Read(-931240324 << 5 ^ 265146154)), EncodedStrings.Store.Read(833009074 ^ 833034580));
                // The subtraction in this block stays inside int range, so the unchecked block
                // changes nothing for this key.
                unchecked
                {
                    _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(b.Property<int>(EncodedStrings.Store.Read(-(1285384467) ^ -1285327193)), EncodedStrings.Store.Read(1682418109 ^ 1682321623)), EncodedStrings.Store.Read(-1820088020 - -1252505114 ^ -567610464));
                }
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<global::System.DateTime>>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.Nullable<global::System.DateTime>>(b.Property<global::System.Nullable<global::System.DateTime>>(EncodedStrings.Store.Read(-785245143 ^ -785122227)), EncodedStrings.Store.Read(~-1314594177 ^ 1314586106)), EncodedStrings.Store.Read(unchecked(-986169080 + 2052404474) ^ 1066195606));
                // ValueGeneratedOnAdd together with HasDefaultValue(0) gives the column a database
                // default of 0. When the property still holds the CLR default of 0 on insert, EF
                // leaves it out and the database fills in 0, so the stored value is the same
                // either way.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasDefaultValue<int>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(b.Property<int>(EncodedStrings.Store.Read(unchecked(-1409353714 + 613342032) ^ -796117176)).ValueGeneratedOnAdd(), EncodedStrings.Store.Read(-1709170227 >> 1 ^ -854488552)), EncodedStrings.Store.Read(907888821 ^ 907863123)), 0);
                // Same pattern as the previous line: an int column whose value comes from the
                // database default of 0 on insert.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasDefaultValue<int>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(b.Property<int>(EncodedStrings.Store.Read(1785104776 ^ 1785140038)).ValueGeneratedOnAdd(), EncodedStrings.Store.Read(-1341478738 << 2 ^ -1070909338)), EncodedStrings.Store.Read(1682418109 ^ 1682310491)), 0);
                // The key is set only after all properties are declared, because HasKey looks the
                // name up among them.
                _ = b.HasKey(EncodedStrings.Store.Read(-1634287187 << 6 ^ -1515102116));
                // Passing two names builds one composite index, and IsUnique(true) makes the
                // database reject a second row with the same pair of values, while either value
                // alone may repeat.
                _ = b.HasIndex(EncodedStrings.Store.Read(1785104776 ^ 1785162178), EncodedStrings.Store.Read(-1925768695 ^ -1925776835)).IsUnique(true);
                // Maps this entity to its own table and schema. Each method ends with a ToTable
                // call like this one.
                _ = global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, EncodedStrings.Store.Read(517378072 ^ 517455370), EncodedStrings.Store.Read(2025851006 << 4 ^ -1946048024));
            }
            /// <summary>
            /// Same shape as ConfigureEntityS and ConfigureEntityT: an int key column plus one
            /// required string column, with no indexes.
            /// </summary>
            internal void ConfigureEntityR(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(EncodedStrings.Store.Read(-756403321 ^ -756336485)), EncodedStrings.Store.Read(-1182712544 >> 5 ^ -36854513));
                // The key's sum overflows: -2132688470 + -46072334 = -2178760804, which wraps to
                // 2116206492, and only then is it XORed.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>(EncodedStrings.Store.Read(unchecked(-2132688470 + -46072334) ^ 2116196934)).IsRequired(true), EncodedStrings.Store.Read(-1709170227 >> 1 ^ -854508012)), EncodedStrings.Store.Read(929292630 ^ 929189152));
                // Single-column primary key; the table has no further index.
                _ = b.HasKey(EncodedStrings.Store.Read(1152740877 ^ 1152673041));
                _ = global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, EncodedStrings.Store.Read(1785104776 ^ 1785139904), EncodedStrings.Store.Read(-756403321 ^ -756343409));
            }
            /// <summary>
            /// Configures another key-plus-required-string table with no indexes.
            /// </summary>
            internal void ConfigureEntityS(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The property name key uses the same expression as the HasKey call in
                // ConfigureEntityP, so the store returns the same string for both.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(EncodedStrings.Store.Read(unchecked(1941137930 - -1191359655) ^ -1162406483)), EncodedStrings.Store.Read(~-1286438827 ^ 1286394700));
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>(EncodedStrings.Store.Read(242980168 ^ 242987154)).IsRequired(true), EncodedStrings.Store.Read(-(1285384467) ^ -1285310433)), EncodedStrings.Store.Read(-352623872 << 3 ^ 1473950838));
                _ = b.HasKey(EncodedStrings.Store.Read(1047959876 ^ 1048023640));
                _ = global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, EncodedStrings.Store.Read(312169178 ^ 312114316), EncodedStrings.Store.Read(-785245143 ^ -785173983));
            }
            /// <summary>
            /// Structurally identical to ConfigureEntityS; only the looked-up names differ.
            /// </summary>
            internal void ConfigureEntityT(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The column type key matches the one in ConfigureEntityS, so both int columns get
                // the same store type.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(EncodedStrings.Store.Read(912752713 ^ 912690005)), EncodedStrings.Store.Read(~-1286438827 ^ 1286394700));
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>(EncodedStrings.Store.Read(unchecked(-1039249410 - 803696235) ^ -1842953143)).IsRequired(true), EncodedStrings.Store.Read(1152740877 ^ 1152663807)), EncodedStrings.Store.Read(129212844 << 3 ^ 1033675030));
                _ = b.HasKey(EncodedStrings.Store.Read(-1336477207 ^ -1336413451));
                _ = global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, EncodedStrings.Store.Read(-(2022925847) ^ -2022852719), EncodedStrings.Store.Read(-2050820076 << 5 ^ -1201787768));
            }
            /// <summary>
            /// The largest entity here: a generated Guid, required and optional timestamps, several
            /// int and nullable int columns, an optional string and a bool, keyed by one column.
            /// </summary>
            internal void ConfigureEntityU(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // As in ConfigureEntityQ, the Guid is flagged ValueGeneratedOnAdd and keeps its
                // property name as the column name.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(b.Property<global::System.Guid>(EncodedStrings.Store.Read(-2050820076 << 5 ^ -1201796708)).ValueGeneratedOnAdd(), EncodedStrings.Store.Read(907967387 ^ 908056521));
                // This timestamp is nullable, while the two DateTime properties below are not, so
                // those columns must always hold a value.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<global::System.DateTime>>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.Nullable<global::System.DateTime>>(b.Property<global::System.Nullable<global::System.DateTime>>(EncodedStrings.Store.Read(-1925768695 ^ -1925776619)), EncodedStrings.Store.Read(-176403808 >> 1 ^ -88095640)), EncodedStrings.Store.Read(542144361 ^ 542235645));
                unchecked
                {
                    // A non-nullable DateTime maps to a NOT NULL column; if the application never
                    // sets it, EF sends DateTime.MinValue.
                    _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(b.Property<global::System.DateTime>(EncodedStrings.Store.Read(395842760 - 769562817 ^ -373777033)), EncodedStrings.Store.Read(-1085171553 >> 2 ^ -271218761)), EncodedStrings.Store.Read(395842760 - 769562817 ^ -373763949));
                }
                unchecked
                {
                    _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(b.Property<int>(EncodedStrings.Store.Read(-1988234683 ^ -1988357125)), EncodedStrings.Store.Read(-(472472697) ^ -472432037)), EncodedStrings.Store.Read(-845742274 - 212758030 ^ -1058456106));
                }
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(b.Property<global::System.DateTime>(EncodedStrings.Store.Read(unchecked(340824582 + 1503672295) ^ 1844560911)), EncodedStrings.Store.Read(~-1262640222 ^ 1262710901)), EncodedStrings.Store.Read(1269457862 >> 5 ^ 39649162));
                unchecked
                {
                    _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(b.Property<int>(EncodedStrings.Store.Read(-(15835939) ^ -15745311)), EncodedStrings.Store.Read(-(-1995523349) ^ 1995482959)), EncodedStrings.Store.Read(244180584 - 1994483559 ^ -1750215705));
                }
                // The unchecked wrapper covers only the HasColumnName call, whose key arithmetic
                // stays within int range anyway.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(unchecked(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(b.Property<int>(EncodedStrings.Store.Read(-(2022925847) ^ -2022868077)), EncodedStrings.Store.Read(-801506769 - 1002174157 ^ -1803558408))), EncodedStrings.Store.Read(-745362493 ^ -745339099));
                // Nullable<int> makes this column accept NULL, unlike the plain int columns around
                // it.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<int>>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.Nullable<int>>(b.Property<global::System.Nullable<int>>(EncodedStrings.Store.Read(unchecked(-1012510332 - -777978292) ^ -234573044)), EncodedStrings.Store.Read(-1988234683 ^ -1988357389)), EncodedStrings.Store.Read(-11555808 ^ -11665210));
                // With no IsRequired call, this string column is nullable, unlike the strings in
                // the other methods.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>(b.Property<string>(EncodedStrings.Store.Read(unchecked(-1402531938 - -428151298) ^ -974273034)), EncodedStrings.Store.Read(~2041159631 ^ -2041085756)), EncodedStrings.Store.Read(-116377224 ^ 1317394974 ^ -1215017200));
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<int>>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.Nullable<int>>(b.Property<global::System.Nullable<int>>(EncodedStrings.Store.Read(1490968303 >> 5 ^ 46600893)), EncodedStrings.Store.Read(unchecked(1597182489 - 1140349312) ^ 456874631)), EncodedStrings.Store.Read(1490968303 >> 5 ^ 46620177));
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(b.Property<int>(EncodedStrings.Store.Read(-587964523 ^ -587874991)), EncodedStrings.Store.Read(1731894650 ^ 1731952536)), EncodedStrings.Store.Read(516138862 ^ 516033416));
                // A bool property mapped to its own column name and store type, with no default,
                // so each insert supplies the value.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<bool>(b.Property<bool>(EncodedStrings.Store.Read(-1968992453 ^ -1969066949)), EncodedStrings.Store.Read(~1928578182 ^ -1928472467)), EncodedStrings.Store.Read(2025851006 << 4 ^ -1946080528));
                // The key is declared after the eleven properties it may refer to.
                _ = b.HasKey(EncodedStrings.Store.Read(-1025991305 << 3 ^ 382066852));
                _ = global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, EncodedStrings.Store.Read(516138862 ^ 516158928), EncodedStrings.Store.Read(unchecked(49899595 + 1102028902) ^ 1151870649));
            }
            /// <summary>
            /// Configures a table whose int key is an identity column, plus one DateTime column and
            /// two int columns.
            /// </summary>
            internal void ConfigureEntityV(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                unchecked
                {
                    // The annotation stores SqlServerValueGenerationStrategy.IdentityColumn, so
                    // SQL Server generates the key on insert. The annotation's own name also comes
                    // from the store lookup.
                    _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(EncodedStrings.Store.Read(49899595 + 1102028902 ^ 1151861677)).ValueGeneratedOnAdd(), EncodedStrings.Store.Read(1114731138 ^ 1114693220)).HasAnnotation(EncodedStrings.Store.Read(-(2022925847) ^ -2022886447), (object)global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                }
                // DateTime without Nullable gives a NOT NULL column, so every row must carry this
                // value.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<global::System.DateTime>(b.Property<global::System.DateTime>(EncodedStrings.Store.Read(517378072 ^ 517418696)), EncodedStrings.Store.Read(-(2022925847) ^ -2022891085)), EncodedStrings.Store.Read(1152740877 ^ 1152696985));
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(b.Property<int>(EncodedStrings.Store.Read(-26411218 ^ -1924712244 ^ 1932163606)), EncodedStrings.Store.Read(unchecked(1336285738 + 126628939) ^ 1463021695)), EncodedStrings.Store.Read(39882874 << 1 ^ 79727634));
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>(b.Property<int>(EncodedStrings.Store.Read(-587964523 ^ -587865671)), EncodedStrings.Store.Read(-11555808 ^ -11659426)), EncodedStrings.Store.Read(unchecked(-2132688470 + -46072334) ^ 2116227962));
                // The key name is resolved against the identity property declared first in this
                // method.
                _ = b.HasKey(EncodedStrings.Store.Read(-1085171553 >> 2 ^ -271225541));
                _ = global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, EncodedStrings.Store.Read(~-1262640222 ^ 1262658479), EncodedStrings.Store.Read(~1610525603 ^ -1610503172));
            }
            /// <summary>
            /// Configures a small table with an identity int key and one Guid column.
            /// </summary>
            internal void ConfigureEntityW(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // As in ConfigureEntityV, ValueGeneratedOnAdd with the IdentityColumn annotation
                // makes SQL Server assign the int on insert.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(EncodedStrings.Store.Read(-26411218 ^ -1924712244 ^ 1932184830)).ValueGeneratedOnAdd(), EncodedStrings.Store.Read(-263795672 ^ -263757618)).HasAnnotation(EncodedStrings.Store.Read(-587964523 ^ -587860563), (object)global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                // This Guid has no ValueGeneratedOnAdd, so the application must supply its value;
                // nothing is generated for it.
                _ = global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Guid>(b.Property<global::System.Guid>(EncodedStrings.Store.Read(2025851006 << 4 ^ -1946067346)), EncodedStrings.Store.Read(-1182712544 >> 5 ^ -36854341));
                // The key is declared once both properties exist on the builder.
                _ = b.HasKey(EncodedStrings.Store.Read(~-1286438827 ^ 1286370486));
                // Both the table and schema strings use keys built from the same base constant
                // with different XOR operands, so they resolve to different entries.
                _ = global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, EncodedStrings.Store.Read(907888821 ^ 907830453), EncodedStrings.Store.Read(907888821 ^ 907917077));
            }
        }
    }
}
