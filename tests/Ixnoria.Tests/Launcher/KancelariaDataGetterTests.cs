using System;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Launcher.DAL;
using Ixnoria.Launcher.Models;
using Ixnoria.Tests.TheOverlord;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Optional.Unsafe;
using Xunit;

namespace Ixnoria.Tests.Launcher
{
	/// <summary>
	/// The launcher reads the bailiff's office from the bailiff database: the bailiff, the connection parameters and the
	/// count of enforcement cases of the last and the current year.
	/// </summary>
	[Collection("TheOverlord")]
	public class KancelariaDataGetterTests
	{
		[Fact]
		public void The_office_data_and_this_years_case_count_are_read_from_a_KSQL_database()
		{
			// kk: false gives a KomornikSQL database, as the SystemType assertion checks.
			using var db = new BailiffDatabase(kk: false);
			// One bailiff row; without it the getter reports ErrorKomornikData, as the next test
			// shows.
			db.Execute("INSERT INTO kancelaria (id, imie, nazwisko, nazwa_sr, typ_kancelarii) VALUES (1, 'Jan', 'Kowalski', 'Warszawy', 1);");
			using var host = Host.CreateDefaultBuilder().AddDAL().Build();

			var (data, status) = host.Services.GetRequiredService<IKancelariaDataGetter>().GetKancelariaData(db.Data);

			Assert.Equal(EKancelariaDataStatus.Success, status);
			var office = data.ValueOrFailure();
			Assert.Equal("Kowalski", office.KomornikBasicData.Nazwisko);
			Assert.Equal(EMelnotor.KomornikSQL, office.DBConnectionParams.SystemType);
#pragma warning disable CS0618
			var cases = office.BailiffSprawyCount.ValueOrFailure();
#pragma warning restore CS0618
			// No cases are inserted, so the count is 0. The year is taken from the local clock,
			// DateTime.Now.
			Assert.Equal((0, DateTime.Now.Year), (cases.CurrentYear.Count, cases.CurrentYear.Year));
		}

		[Fact]
		public void A_database_without_a_bailiff_gives_no_office_data()
		{
			// kk: true with no kancelaria row at all.
			using var db = new BailiffDatabase(kk: true);
			using var host = Host.CreateDefaultBuilder().AddDAL().Build();

			var (data, status) = host.Services.GetRequiredService<IKancelariaDataGetter>().GetKancelariaData(db.Data);

			Assert.Equal(EKancelariaDataStatus.ErrorKomornikData, status);
			Assert.False(data.HasValue);
		}
	}
}
