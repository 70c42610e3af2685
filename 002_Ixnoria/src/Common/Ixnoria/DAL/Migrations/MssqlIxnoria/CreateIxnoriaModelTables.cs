using global::Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria;

/// <summary>
/// Creates the tables of the IxnoriaContext model, which none of the earlier migrations create;
/// the operations are computed from the model of the SQL Server context.
/// </summary>
[DbContext(typeof(MssqlIxnoriaContext))]
[Migration("20240426000000_CreateIxnoriaModelTables")]
public class CreateIxnoriaModelTables : Migration
{
    private IModel _targetModel;

    public override IModel TargetModel => _targetModel ??= GetDesignTimeModel();

    protected override void Up(MigrationBuilder migrationBuilder)
    {
        using var context = CreateContext();
        var differences = context.GetService<IMigrationsModelDiffer>().GetDifferences(null, TargetModel.GetRelationalModel());
        migrationBuilder.Operations.AddRange(differences);
    }

    private static IModel GetDesignTimeModel()
    {
        using var context = CreateContext();
        return context.GetService<IDesignTimeModel>().Model;
    }

    private static MssqlIxnoriaContext CreateContext()
    {
        return new MssqlIxnoriaContext(new DbContextOptionsBuilder<MssqlIxnoriaContext>().UseSqlServer().Options);
    }
}
