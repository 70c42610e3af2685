using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria
{
    public partial class UpdateIxnoriaKRZStructure_2 : Migration
    {
        [Serializable]
        private sealed partial class ml
        {
            public static Action<EntityTypeBuilder> mwd;

            public static Action<EntityTypeBuilder> mwe;

            public static Action<EntityTypeBuilder> mwf;

            public static Action<EntityTypeBuilder> mwg;

            public static Action<EntityTypeBuilder> mwh;

            public static Action<EntityTypeBuilder> mwi;

            public static Action<EntityTypeBuilder> mwj;

            public static Action<EntityTypeBuilder> mwk;

            public static Action<EntityTypeBuilder> mwl;

            public static Action<EntityTypeBuilder> mwm;

            public static Action<EntityTypeBuilder> mwn;

            public static Action<EntityTypeBuilder> mwo;

            public static Action<EntityTypeBuilder> mwp;

            public static Action<EntityTypeBuilder> mwq;

            public static Action<EntityTypeBuilder> mwr;

            public static Action<EntityTypeBuilder> mws;

            public static Action<EntityTypeBuilder> mwt;

            public static Action<EntityTypeBuilder> mwu;

            public static Action<EntityTypeBuilder> mwv;

            public static Action<EntityTypeBuilder> mww;

            public static Action<EntityTypeBuilder> mwx;

            public static Action<EntityTypeBuilder> mwy;

            public static Action<EntityTypeBuilder> mwz;

            public static Action<EntityTypeBuilder> mxa;

            public static Action<EntityTypeBuilder> mxb;

            public static Action<EntityTypeBuilder> mxc;

            public static Action<EntityTypeBuilder> mxd;

            public static Action<EntityTypeBuilder> mxe;

            public static Action<EntityTypeBuilder> mxf;

            public static Action<EntityTypeBuilder> mxg;

            public static Action<EntityTypeBuilder> mxh;

            public static Action<EntityTypeBuilder> mxi;

            public static Action<EntityTypeBuilder> mxj;

            public static Action<EntityTypeBuilder> mxk;

            public static Action<EntityTypeBuilder> mxl;

            public static Action<EntityTypeBuilder> mxm;

            public static Action<EntityTypeBuilder> mxn;

            public static Action<EntityTypeBuilder> mxo;

            public static Action<EntityTypeBuilder> mxp;

            public static Action<EntityTypeBuilder> mxq;

            public static Action<EntityTypeBuilder> mxr;

            public static Action<EntityTypeBuilder> mxs;

            public static Action<EntityTypeBuilder> mxt;

            public static Action<EntityTypeBuilder> mxu;

            public static Action<EntityTypeBuilder> mxv;

            public static Action<EntityTypeBuilder> mxw;

            public static Action<EntityTypeBuilder> mxx;

            public static Action<EntityTypeBuilder> mxy;

            public static Action<EntityTypeBuilder> mxz;

            public static Action<EntityTypeBuilder> mya;

            public static Action<EntityTypeBuilder> myb;

            public static Action<EntityTypeBuilder> myc;

            public static Action<EntityTypeBuilder> myd;

            public static Action<EntityTypeBuilder> mye;

            public static Action<EntityTypeBuilder> myf;

            public static Action<EntityTypeBuilder> myg;

            public static Action<EntityTypeBuilder> myh;

            public static Action<EntityTypeBuilder> myi;

            public static Action<EntityTypeBuilder> myj;

            public static Action<EntityTypeBuilder> myk;

            public static Action<EntityTypeBuilder> myl;

            public static Action<EntityTypeBuilder> mym;

            public static Action<EntityTypeBuilder> myn;

            public static Action<EntityTypeBuilder> myo;

            public static Action<EntityTypeBuilder> myp;

            public static Action<EntityTypeBuilder> myq;

            public static Action<EntityTypeBuilder> myr;

            public static Action<EntityTypeBuilder> mys;

            public static Action<EntityTypeBuilder> myt;

            public static Action<EntityTypeBuilder> myu;

            public static Action<EntityTypeBuilder> myv;

            public static Action<EntityTypeBuilder> myw;

            public static Action<EntityTypeBuilder> myx;

            public static Action<EntityTypeBuilder> myy;

            public static Action<EntityTypeBuilder> myz;

            public static Action<EntityTypeBuilder> mza;

            public static Action<EntityTypeBuilder> mzb;

            public static Action<EntityTypeBuilder> mzc;

            public static Action<EntityTypeBuilder> mzd;

            public static Action<EntityTypeBuilder> mze;

            public static Action<EntityTypeBuilder> mzf;

            public static Action<EntityTypeBuilder> mzg;

            public static readonly UpdateIxnoriaKRZStructure_2.ml mwc = new UpdateIxnoriaKRZStructure_2.ml();

            /// <param name="b">The b<see cref="EntityTypeBuilder"/>.</param>
            internal void mzh(EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(NAME).ValueGeneratedOnAdd(), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<DateTimeOffset>(b.Property<DateTimeOffset>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(b.Property<bool>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<Guid>(b.Property<Guid>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(NAME), NAME);

                b.HasKey(NAME);

                RelationalEntityTypeBuilderExtensions.ToTable(b, NAME, NAME);
            }

            /// <param name="b">The b<see cref="EntityTypeBuilder"/>.</param>
            internal void mzi(EntityTypeBuilder b)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(NAME).ValueGeneratedOnAdd(), NAME).HasAnnotation(NAME, NpgsqlValueGenerationStrategy.IdentityByDefaultColumn);
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(b.Property<DateTime>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(NAME).IsRequired(true), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<decimal>(b.Property<decimal>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(NAME).IsRequired(true), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(NAME), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(NAME).IsRequired(true), NAME);
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(NAME), NAME);

                b.HasKey(NAME);

                b.HasIndex(NAME);

                b.HasIndex(NAME);

                RelationalEntityTypeBuilderExtensions.ToTable(b, NAME, NAME);
            }
        }
    }
}
