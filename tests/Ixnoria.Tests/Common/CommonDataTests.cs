using System;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.CommonData.Abstractions;
using Ixnoria.Common.CommonData.Models;
using Ixnoria.Tests.IxnoriaDb;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Tests.Common
{
	public class CommonDataTests : IClassFixture<IxnoriaPostgresDatabase>
	{
		private readonly ICommonDataManager _manager;

		public CommonDataTests(IxnoriaPostgresDatabase database)
		{
			using (var context = new NpgsqlIxnoriaContext(database.Data))
				context.Database.Migrate();
			_manager = new ServiceCollection().AddCommonData(_ => database.Data).BuildServiceProvider().GetRequiredService<ICommonDataManager>();
		}

		/// <summary>
		/// The figures come from the server's JSON in UTC; PostgreSQL's timestamptz takes no other kind.
		/// </summary>
		private static DateTime Utc(int year, int month, int day, int hour = 0)
			=> new DateTime(year, month, day, hour, 0, 0, DateTimeKind.Utc);

		private static AverageSalary Salary(decimal amount, DateTime since)
			=> new AverageSalary { Amount = amount, ApplicableSince = since, GusAnnouncement = new GusAnnouncement { Name = "M.P. " + since.Year, AnnouncementDate = since.AddDays(-10) } };

		[Fact]
		public async Task AverageSalaryInForceOnADateIsTheLatestStartedOne()
		{
			await _manager.InsertOrUpdateAverageSalaryRangeAsync(new[] { Salary(6000m, Utc(2022, 3, 1)), Salary(7000m, Utc(2023, 3, 1)) });
			// Same start day: the stored figure is updated, not doubled.
			await _manager.InsertOrUpdateAverageSalaryAsync(Salary(7100m, Utc(2023, 3, 1)));

			Assert.Equal(0m, await _manager.GetAverageSalaryAsync(Utc(2022, 2, 28)));
			Assert.Equal(6000m, await _manager.GetAverageSalaryAsync(Utc(2023, 2, 28, 23)));
			Assert.Equal(7100m, await _manager.GetAverageSalaryAsync(Utc(2023, 3, 1)));
			var all = (await _manager.GetAllAverageSalaryDataAsync()).ToArray();
			Assert.Equal(2, all.Length);
			Assert.Equal("M.P. 2023", all.Single(x => x.Amount == 7100m).GusAnnouncement.Name);
			// A new figure comes back as stored, with the Id it was saved under.
			var added = await _manager.InsertOrUpdateAverageSalaryAsync(Salary(7500m, Utc(2024, 3, 1)));
			Assert.Equal((await _manager.GetAllAverageSalaryDataAsync()).Single(x => x.Amount == 7500m).Id, added.Id);
			// A figure without an announcement is stored too.
			await _manager.InsertOrUpdateAverageSalaryAsync(new AverageSalary { Amount = 5000m, ApplicableSince = Utc(2021, 3, 1) });
			Assert.Equal(5000m, await _manager.GetAverageSalaryAsync(Utc(2021, 3, 1)));
		}
	}
}
