using System;
using System.Linq;
using Ixnoria.Common.DAL.Models.Launcher;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using Xunit;
using SharedConfiguration = Ixnoria.Common.DAL.Models.Shared.Configuration;

namespace Ixnoria.Tests.IxnoriaDb;

/// <summary>
/// The units of work over the Ixnoria database, with its tables made from the model.
/// </summary>
public class IxnoriaUnitOfWorkTests : IClassFixture<IxnoriaPostgresDatabase>
{
    private readonly IxnoriaPostgresDatabase _database;
    private readonly IxnoriaContextFactory _factory = new IxnoriaContextFactory();

    public IxnoriaUnitOfWorkTests(IxnoriaPostgresDatabase database)
    {
        _database = database;
        using var context = _factory.CreateContext(database.Data);
        context.Instance.Database.EnsureCreated();
    }

    [Fact]
    public void Shared_unit_of_work_adds_reads_updates_and_deletes_a_configuration()
    {
        using (var unitOfWork = new SharedUnitOfWork(_factory.CreateContext(_database.Data)))
        {
            unitOfWork.ConfigurationRepository.Insert(new SharedConfiguration("Ognivo", "{}", DateTime.UtcNow));
            unitOfWork.Save();
        }

        using (var unitOfWork = new SharedUnitOfWork(_factory.CreateContext(_database.Data)))
        {
            var stored = unitOfWork.ConfigurationRepository.Get(x => x.ApplicationName == "Ognivo").Single();
            stored.Config = "{\"a\":1}";
            unitOfWork.ConfigurationRepository.Update(stored);
            unitOfWork.Save();
        }

        using (var unitOfWork = new SharedUnitOfWork(_factory.CreateContext(_database.Data)))
        {
            var stored = unitOfWork.ConfigurationRepository.Get(x => x.ApplicationName == "Ognivo", tracking: false).Single();
            Assert.Equal("{\"a\":1}", stored.Config);
            unitOfWork.ConfigurationRepository.Delete(stored);
            unitOfWork.Save();
            Assert.Empty(unitOfWork.ConfigurationRepository.Get(x => x.ApplicationName == "Ognivo"));
        }
    }

    [Fact]
    public void Launcher_unit_of_work_keeps_one_repository_per_entity_and_saves_through_it()
    {
        using var unitOfWork = new LauncherUnitOfWork(_factory.CreateContext(_database.Data));
        Assert.Same(unitOfWork.IconRepository, unitOfWork.IconRepository);

        unitOfWork.IconRepository.Insert(new Icon { ApplicationName = "Zusilla", Data = new byte[] { 1, 2 }, LastModified = DateTime.UtcNow });
        unitOfWork.Save();

        var icon = unitOfWork.IconRepository.Get(x => x.ApplicationName == "Zusilla").Single();
        Assert.True(unitOfWork.IconRepository.CheckEntityIsTracked(icon));
        unitOfWork.IconRepository.Detach(icon);
        Assert.False(unitOfWork.IconRepository.CheckEntityIsTracked(icon));
    }
}
