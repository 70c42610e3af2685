using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    public partial class UpdateDiagnosticStructure_2 : Migration
    {
        private sealed partial class ModelBuilders
        {
            internal void BuildDiagnostics(EntityTypeBuilder b) {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>((b).Property<int>("IddzÌÉªáÏþ") .ValueGeneratedOnAdd() , "int")  .HasAnnotation("SqlServer:Identity", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>((b).Property<System.DateTime>("Å͉Î̏ɒÛˈ̋ͅÆ°ãá¢" ) , "datetime2");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>((b).Property<int>("Í˅̏̇µâÖÞ" ) , "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>((b).Property<int>("ť˔ȗȗ˶ãËäˀţ÷Ó×׉˘ЄȺǿʋ´ͼʳȗÈし" ) , "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.IsFixedLength<string>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>((b).Property<string>("ÛˊÜÜȓãË̅ɐṵũ»Џ͆" ) , "char")  , true).HasMaxLength(10);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.IsFixedLength<string>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>((b).Property<string>("̛ã×ȑË̈Ʈȉ" ) , "char")  , true).HasMaxLength(11);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>((b).Property<string>("Ð܊ØḴáÛʌţÝľƮț") , "nchar").HasMaxLength(14);
                (b).HasKey(new string[] { "Iddz̉ɪáÏþ" });
                (b).HasIndex(new string[] { "IdsÜǹäÙ̀Ó˂̈́ϼɒ܈½Ì̉Ø" }).IsUnique(true);
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable((b), "Diagnostics", "MnOKYIzGAGIBRM");
            }

            internal void BuildChangeReasons(EntityTypeBuilder b) {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>((b).Property<short>("ÏÝ˃Ύ̑á×Ł®") .ValueGeneratedOnAdd() , "tinyint")  .HasAnnotation("SqlServer:Identity", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>((b).Property<string>("Èё̝ɍΏˢǔªȷ")  .IsRequired(true) , "ChangingReason") , "nchar");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<byte>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<byte>((b).Property<byte>("Ë܁ʌ˅ɊäǿËĞ") , "Type") , "tinyint");
                (b).HasKey(new string[] { "Ïư̛Ý̑á̘̂ʕ̌Ð«" });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable((b), "ChangeReasons", "MnOKYIzGAGIBRM");
            }

            internal void BuildReasonsReference(EntityTypeBuilder b) {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>((b).Property<short>("Ṭơ˸ᶣɽÔͲå˖ʿKɵ×Ñ̗Á") .ValueGeneratedOnAdd() , "smallint")  .HasAnnotation("SqlServer:Identity", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<short>((b).Property<short>("ÀõÉÓϊƼȌ") , "Code") , "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<short>((b).Property<short>("á˸̗͞ʛ¬å͙̈́˕Ї¢") , "Value") , "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>((b).Property<string>("ɪËитȌȬʈ֕âƪ")  .IsRequired(true) , "Text") , "nvarchar");
                (b).HasKey(new string[] { "n̪π˰́˔̅ϴ̣" });
                (b).HasIndex(new string[] { "Î˵̈́̂Ե¨ÞÅȂ" });
                (b).HasIndex(new string[] { "ÒÏûȻ͗ˏ̓˰ǻʸ" });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable((b), "ReasonsReference", "MnOKYIzGAGIBRM");
            }

            internal void BuildTreatmentUserCurrentDiagnostics(EntityTypeBuilder b) {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>((b).Property<short>("ÞѠͯ˺ʅ÷Ó׊Ôƭ") .ValueGeneratedOnAdd() , "smallint")  .HasAnnotation("SqlServer:Identity", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>((b).Property<int>("ͯ˺ʆ٩OɊ˖Ṥý͒Ʋṵ") , "Value") , "int");
                (b).HasKey(new string[] { "Íʼỗ̍͋É̑§Ĕʌ֥¸" });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable((b), "TreatmentUserCurrentDiagnostics", "MnOKYIzGAGIBRM");
            }

            internal void BuildTreatmentTypes(EntityTypeBuilder b) {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>((b).Property<short>("Á̑á×Ł̃ʊçᴵϐ͋˽Ż½ƽ") .ValueGeneratedOnAdd() , "tinyint")  .HasAnnotation("SqlServer:Identity", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>((b).Property<string>("ÐÓĞĚˆËϮϥϵὒͥʔ®ِϪ» ˕ߐ⠈")  .IsRequired(true) , "Name") , "nchar");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<byte>((b).Property<byte>("ĞÏƮϹѐÆΐΕɎάƲ") , "tinyint");
                (b).HasKey(new string[] { "ֲøȥïą˜Ԭʵ̿ΗÄ˼" });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable((b), "TreatmentTypes", "MnOKYIzGAGIBRM");
            }

            internal void BuildTreatmentUserDiagnostics(EntityTypeBuilder b) {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>((b).Property<int>("ỜÔʜ͠Õ¢Ҥʑ˨Ҍٹ˗") .ValueGeneratedOnAdd() , "int")  .HasAnnotation("SqlServer:Identity", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.DateTime>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.DateTime>((b).Property<System.DateTime>("Ÿ˲Δ̇̉ϓζও§ȯܟߐ߈ऊ०їƑ⚌") , "DateTime") , "smalldatetime");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<short>((b).Property<short>("Ôʛ˯ΙĞ˚Òѿ¾Δʱ٦ٳऔमॎẽЉ⚆") , "DiagnosticId") , "tinyint");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<short>((b).Property<short>("ΛıӘ̗Ƚ˟˴ý҃ԳныϔȂ") , "Id") , "tinyint");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<short>((b).Property<short>("ͺգ˼̽ˮȌȊՈл͍ғ͞г҉Ə⤄") , "TreatmentType") , "smallint");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Nullable<int>>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<System.Nullable<int>>((b).Property<System.Nullable<int>>("Շ̤ﺽۻ݉ʟʪՌˉˌݖԼӢ܂⦓") , "IdUser") , "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<bool>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<bool>((b).Property<bool>("Ôù˯Όʅò՛Ԋų˴ɽЮᴯ÷਴ڣ┦") , "IsForClient") , "bit");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<int>((b).Property<int>("Շ̤ﺽۻ݉ʟʪՌˉҀՔӠֈؘ᝔ᜦ─") , "IdByPatient") , "int");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<System.Nullable<int>>((b).Property<System.Nullable<int>>("֞ڽքؙڈӰ۞झܐ؝ÿ۞ࠠ⡧") , "Int32?");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>((b).Property<string>("ԫ๝э҇Т╜̉֋ȼज़د܎ℊ") , "SourceDiagnosticCode") , "nchar");
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<string>(Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnName<string>((b).Property<string>("ԫ๝э҇Т╜̉֋ȼݔࠜั⡈♒")  .IsRequired(true) , "FirstIDdz") , "nchar");
                (b).HasKey(new string[] { "Ԯ๑э҇Т╖̍Ս॥ڼॆښҹޒോ❔" });
                (b).HasIndex(new string[] { "Ңțᾝ̥ޟԣԞũǩϤۜޓ˺" });
                (b).HasIndex(new string[] { "ՓDŽƯՏਐޞ۩ա˿Զةۆˋ" });
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable((b), "TreatmentUserDiagnostics", "MnOKYIzGAGIBRM");
            }
        }
    }
}
