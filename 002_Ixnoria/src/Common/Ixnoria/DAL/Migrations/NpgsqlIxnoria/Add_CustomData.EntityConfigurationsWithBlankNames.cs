/*
 * Describes two entity types in the model snapshot of an EF Core migration for a Npgsql context.
 * For each type it declares typed properties, a primary key and a table with its schema. Each
 * helper changes only the builder passed to it, so the two share no state and can run in either
 * order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.NpgsqlIxnoria;

[DbContext( typeof( Contexts.NpgsqlIxnoriaContext ) )]
[Migration( "20230711130055_Add_CustomData" ) ]
public partial class Add_CustomData : Migration
{
    /// <summary>
    /// Declares a generated Guid, a required and a nullable DateTime, three ints and two required
    /// strings, then the key and table.
    /// </summary>
    private static void ConfigureFirstTable( EntityTypeBuilder b )
    {
        // ValueGeneratedOnAdd tells EF that this Guid is supplied on insert, not set by the
        // caller.
        b.Property<Guid>( "_" ).ValueGeneratedOnAdd().HasColumnType( "_" );
        b.Property<DateTime>( "_" ).HasColumnName( "_" ).HasColumnType( "_" );
        b.Property<DateTime?>( "_" ).HasColumnType( "_" );
        b.Property<int>( "_" ).HasColumnType( "_" );
        b.Property<int>( "_" ).HasColumnType( "_" );
        b.Property<int>( "_" ).HasColumnType( "_" );
        // Without IsRequired, a string property maps to a nullable column.
        b.Property<string>( "_" ).IsRequired( true ).HasColumnType( "_" );
        b.Property<string>( "_" ).IsRequired( true ).HasColumnType( "_" );
        // HasKey must name a property declared above.
        b.HasKey( "_" );
        b.ToTable( "_", "_" );
    }

    private static void ConfigureSecondTable( EntityTypeBuilder b )
    {
        b.Property<Guid>( "_" ).ValueGeneratedOnAdd().HasColumnType( "_" );
        b.Property<DateTime>( "_" ).HasColumnName( "_" ).HasColumnType( "_" );
        b.Property<DateTime>( "_" ).HasColumnType( "_" );
        b.Property<short>( "_" ).HasColumnType( "_" );
        b.Property<Guid>( "_" ).HasColumnType( "_" );
        b.Property<string>( "_" ).HasColumnType( "_" );
        b.Property<string>( "_" ).HasColumnType( "_" );
        b.HasKey( "_" );
        // The index is non-unique, because IsUnique is not called.
        b.HasIndex( "_" );
        b.ToTable( "_", "_" );
    }
}
