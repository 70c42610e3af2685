/*
 * Tests the Shared, Launcher, Ognivo and EPU units of work against the PostgreSQL database of the
 * class fixture, which the constructor migrates before each test. Each unit of work wraps a
 * context made by one IxnoriaContextFactory from the fixture's connection data. Tests that need a
 * value to come from the database rather than from a change tracker open a new unit of work, and
 * so a new context, for each step. Rows are picked out by fixed names or ids, so Single in these
 * reads throws unless exactly one matching row exists.
 */
using System;
using System.Linq;
using Ixnoria.Common.DAL.Models.EPU;
using Ixnoria.Common.DAL.Models.Launcher;
using Ixnoria.Common.DAL.Models.Ognivo;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using Microsoft.EntityFrameworkCore;
using Xunit;
using SharedConfiguration = Ixnoria.Common.DAL.Models.Shared.Configuration;

namespace Ixnoria.Tests.IxnoriaDb;

/// <summary>
/// The units of work over a migrated Ixnoria database.
/// </summary>
public class IxnoriaUnitOfWorkTests : IClassFixture<IxnoriaPostgresDatabase>
{
    private readonly IxnoriaPostgresDatabase _database;
    /// <summary>
    /// One factory serves every test, so each unit of work differs only in the context it is given.
    /// </summary>
    private readonly IxnoriaContextFactory _factory = new IxnoriaContextFactory();

    public IxnoriaUnitOfWorkTests(IxnoriaPostgresDatabase database)
    {
        _database = database;
        using var context = new NpgsqlIxnoriaContext(database.Data);
        // Runs for each test, but EF Core's Migrate applies only pending migrations, so later
        // calls leave the schema as it is.
        context.Database.Migrate();
    }

    [Fact]
    public void Shared_unit_of_work_adds_reads_updates_and_deletes_a_configuration()
    {
        using (var unitOfWork = new SharedUnitOfWork(_factory.CreateContext(_database.Data)))
        {
            unitOfWork.ConfigurationRepository.Insert(new SharedConfiguration("Ognivo", "{}", DateTime.UtcNow));
            unitOfWork.Save();
        }

        // A new context cannot hand back the entity tracked by the first one, so this read proves
        // the insert was saved.
        using (var unitOfWork = new SharedUnitOfWork(_factory.CreateContext(_database.Data)))
        {
            var stored = unitOfWork.ConfigurationRepository.Get(x => x.ApplicationName == "Ognivo").Single();
            stored.Config = "{\"a\":1}";
            unitOfWork.ConfigurationRepository.Update(stored);
            unitOfWork.Save();
        }

        using (var unitOfWork = new SharedUnitOfWork(_factory.CreateContext(_database.Data)))
        {
            // A no-tracking query builds a fresh instance from the row, so the assertion checks
            // the saved update and not an object in memory.
            var stored = unitOfWork.ConfigurationRepository.Get(x => x.ApplicationName == "Ognivo", tracking: false).Single();
            Assert.Equal("{\"a\":1}", stored.Config);
            unitOfWork.ConfigurationRepository.Delete(stored);
            unitOfWork.Save();
            // Queried after Save in the same unit of work, so the delete must have reached the
            // database for this to be empty.
            Assert.Empty(unitOfWork.ConfigurationRepository.Get(x => x.ApplicationName == "Ognivo"));
        }
    }

    [Fact]
    public void Launcher_unit_of_work_keeps_one_repository_per_entity_and_saves_through_it()
    {
        using var unitOfWork = new LauncherUnitOfWork(_factory.CreateContext(_database.Data));
        // The property returns the same repository on every access, so entities tracked through
        // one reference are seen through the other.
        Assert.Same(unitOfWork.IconRepository, unitOfWork.IconRepository);

        unitOfWork.IconRepository.Insert(new Icon { ApplicationName = "Zusilla", Data = new byte[] { 1, 2 }, LastModified = DateTime.UtcNow });
        unitOfWork.Save();

        var icon = unitOfWork.IconRepository.Get(x => x.ApplicationName == "Zusilla").Single();
        // The read goes through the same context that saved the insert, so the entity comes back
        // tracked.
        Assert.True(unitOfWork.IconRepository.CheckEntityIsTracked(icon));
        unitOfWork.IconRepository.Detach(icon);
        Assert.False(unitOfWork.IconRepository.CheckEntityIsTracked(icon));
    }

    [Fact]
    public void Ognivo_unit_of_work_inserts_by_runtime_type_and_skips_existing_rows()
    {
        const string account = "PL61109010140000071219812874";
        using (var unitOfWork = new OgnivoUnitOfWork(_factory.CreateContext(_database.Data)))
        {
            // SaveAsync is blocked on with Wait because this test method is synchronous.
            unitOfWork.Insert(new OgnivoRachunekBankowy { Id = Guid.NewGuid(), NrRachunku = account, NazwaBanku = "Bank", CreationTime = DateTime.UtcNow });
            unitOfWork.SaveAsync().Wait();

            // The second entity has a new Id but the same NrRachunku; the predicate, not the key,
            // decides whether it is inserted.
            unitOfWork.InsertIfNotExists(
                new OgnivoRachunekBankowy { Id = Guid.NewGuid(), NrRachunku = account, NazwaBanku = "Bank", CreationTime = DateTime.UtcNow },
                x => x.NrRachunku == account);
            unitOfWork.SaveAsync().Wait();
        }

        using (var unitOfWork = new OgnivoUnitOfWork(_factory.CreateContext(_database.Data)))
        {
            // Exactly one row after both saves shows the second insert was skipped.
            Assert.Single(unitOfWork.GetByPredicate<OgnivoRachunekBankowy>(x => x.NrRachunku == account));
        }
    }

    [Fact]
    public void EPU_unit_of_work_saves_an_annotation_without_a_description()
    {
        using var unitOfWork = new EPUUnitOfWork(_factory.CreateContext(_database.Data));
        unitOfWork.AdnotacjeRepository.Insert(new Adnotacje { ExtSprawaId = 5, SygnaturaSprawy = "KM 5/26", KodKlauzuli = "A", DataCzynnosci = DateTime.UtcNow, DataOdnotowania = DateTime.UtcNow, DataDodania = DateTime.UtcNow });
        unitOfWork.Save();

        // Opis was never set, and the untracked read shows that null reached the database column.
        Assert.Null(unitOfWork.AdnotacjeRepository.Get(x => x.ExtSprawaId == 5, tracking: false).Single().Opis);
    }
}
