using System;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Vault;
using Xunit;

namespace Ixnoria.Tests.TheOverlord
{
	[Collection("TheOverlord")]
	public class DatabaseVaultTests
	{
		[Fact]
		public void Enter_tells_a_KK_database_and_reads_its_cases()
		{
			using var db = new BailiffDatabase(kk: true);
			db.Execute("INSERT INTO sprawy (\"ID_Sprawy\", \"TypSprawy\", \"NumerSprawy\", \"RokSprawy\") VALUES (7, 2, 15, 2024);");

			var result = Ixnoria.TheOverlord.EntryPoint.DALInitializer.GetAccessPoint().InitializeDal(db.Data);
			Assert.True(result.IsSuccessful, result.Exception?.ToString());
			Assert.Equal(EMelnotor.KancelariaKomornika, result.ConnParams.SystemType);

			var vault = DatabaseVault.Enter(db.Data);
			Assert.Equal(new[] { 7 }, vault.GetAllIdSpraw());
			Assert.Equal(DateTime.Now.Date, vault.GetCurrentDate().Date);
		}

		[Fact]
		public void Enter_tells_a_KSQL_database()
		{
			using var db = new BailiffDatabase(kk: false);

			var vault = DatabaseVault.Enter(db.Data);

			Assert.Equal(EMelnotor.KomornikSQL, vault.GetDbParams().SystemType);
			Assert.Empty(vault.GetAllIdSpraw());
		}
	}
}
