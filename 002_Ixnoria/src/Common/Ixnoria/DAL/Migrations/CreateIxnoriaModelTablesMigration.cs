using System;
using global::Ixnoria.Common.Ixnoria.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations;

/// <summary>
/// Creates the tables of the IxnoriaContext model, which none of the earlier migrations create;
/// the operations are computed from the model of the provider's context.
/// </summary>
public abstract class CreateIxnoriaModelTablesMigration : Migration
{
    private IModel _targetModel;

    public override IModel TargetModel => _targetModel ??= ReadContext(context => context.GetService<IDesignTimeModel>().Model);

    protected override void Up(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.Operations.AddRange(ReadContext(context => context.GetService<IMigrationsModelDiffer>().GetDifferences(null, TargetModel.GetRelationalModel())));
    }

    /// <summary>
    /// A context of the provider whose migrations this one belongs to; it needs no connection.
    /// </summary>
    protected abstract IxnoriaContext CreateContext();

    private T ReadContext<T>(Func<IxnoriaContext, T> read)
    {
        using var context = CreateContext();
        return read(context);
    }
}
