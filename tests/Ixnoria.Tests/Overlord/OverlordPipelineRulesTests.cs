/*
 * Tests the rules HandlerResolver uses to choose a handler, and two Overlord behaviours that need
 * no seeded bailiff database. Resolver builds one over a given assembly and creates handlers
 * without running their constructors, which is enough because only the chosen type is checked. The
 * version rules use the TestVersions handlers declared below, which sit in the KK processor
 * namespace so that they are found as KK handlers and which return their own type name. The last
 * test gives the facade a database that answers getdate() but has no program's marker table, and
 * expects a failed result instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord;
using Ixnoria.Overlord.Abstractions.BankData;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.Exceptions;
using Ixnoria.Overlord.Core.Processor;
using Ixnoria.Overlord.Processor.Mediator;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Tests.IxnoriaDb;
using Ixnoria.Utils;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using Xunit;
using Wersje = Ixnoria.Overlord.Processor.KK.TestVersions;

namespace Ixnoria.Tests.Overlord
{
	/// <summary>
	/// The rules the Overlord pipeline rests on: how HandlerResolver picks a handler by system,
	/// database version and used tables, and OverlordMediator on a database of neither program.
	/// </summary>
	public class OverlordPipelineRulesTests
	{
		/// <summary>
		/// GetUninitializedObject allocates an instance without calling a constructor, so handlers
		/// whose constructors need services can still be created and type-checked.
		/// </summary>
		private static HandlerResolver Resolver(Assembly handlers)
			=> new(t => (IOverlordTaskHandler)RuntimeHelpers.GetUninitializedObject(t), handlers, handlers);

		[Fact]
		public void The_systems_only_handler_is_chosen_whatever_the_database_version()
		{
			var resolver = Resolver(typeof(IOverlord).Assembly);

			// A version no handler is marked for, so the choice rests on the system alone.
			var kk = resolver.Resolve<GetAllBankiQuery, IEnumerable<IBank>>(new GetAllBankiQuery(), EHandledSystemType.KK, "0.0.0");
			var ksql = resolver.Resolve<GetAllBankiQuery, IEnumerable<IBank>>(new GetAllBankiQuery(), EHandledSystemType.KSQL, "0.0.0");

			Assert.Equal("Ixnoria.Overlord.Processor.KK.Handlers", kk.GetType().Namespace);
			Assert.Equal("Ixnoria.Overlord.Processor.KSQL.Handlers", ksql.GetType().Namespace);
		}

		[Fact]
		public void The_handler_of_the_database_version_goes_before_the_versionless_one_which_takes_a_version_no_handler_names()
		{
			var resolver = Resolver(typeof(OverlordPipelineRulesTests).Assembly);

			// Zadanie has one handler marked for "2.0" and one unmarked: "2.0" picks the marked
			// one, and "9.9", named by neither, falls back to the unmarked one.
			Assert.IsType<Wersje.Zadanie20Handler>(resolver.Resolve<Wersje.Zadanie, string>(new(), EHandledSystemType.KK, "2.0"));
			Assert.IsType<Wersje.ZadanieHandler>(resolver.Resolve<Wersje.Zadanie, string>(new(), EHandledSystemType.KK, "9.9"));
		}

		/// <summary>
		/// ZadanieWersji has handlers only for "2.0" and "3.0", so "9.9" has nothing to fall back
		/// to.
		/// </summary>
		[Fact]
		public void A_version_no_handler_names_is_refused_when_every_handler_is_versioned()
			=> Assert.Throws<OverlordHandlerResolverException>(() => Resolver(typeof(OverlordPipelineRulesTests).Assembly)
				.Resolve<Wersje.ZadanieWersji, string>(new(), EHandledSystemType.KK, "9.9"));

		/// <summary>
		/// ZadanieBezTabelHandler carries no UsedTables attribute; the expected exception is
		/// InvalidOperationException, not the resolver's own exception type.
		/// </summary>
		[Fact]
		public void A_handler_that_does_not_name_its_used_tables_is_refused()
			=> Assert.Throws<InvalidOperationException>(() => Resolver(typeof(OverlordPipelineRulesTests).Assembly)
				.Resolve<Wersje.ZadanieBezTabel, string>(new(), EHandledSystemType.KK, "2.0"));

		[Fact]
		public void A_KSQL_street_behind_a_dotted_street_marker_keeps_its_square_marker()
		{
			// The connection factories return null because address conversion touches no database.
			var converter = new ServiceCollection().AddOverlord(_ => null, null, null, _ => null).BuildServiceProvider()
				.GetRequiredService<global::Ixnoria.Overlord.Processor.KSQL.Services.Interfaces.IAdresConverter>();

			var adres = converter.ConvertAdres(new global::Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.Uczestnik { Ulica = "UL.PL. Wolnosci" }, true);

			Assert.Equal((global::Ixnoria.Common.Shared.Abstractions.Enums.ESkrotLokacji.Plac, "Wolnosci"), (adres.SkrotLokacji, adres.Ulica));
		}

		[Fact]
		public async Task A_database_of_neither_program_fails_the_task_before_any_handler()
		{
			using var db = new IxnoriaPostgresDatabase();
			using (var c = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("IXNORIA_TEST_PG")
				?? "Host=127.0.0.1;Port=5432;Username=ixnoria;Password=ixnoria") { Database = db.Data.Database }.ConnectionString))
			{
				c.Open();
				// It answers the connection test, but holds neither KK's kancelaria_rzecz nor KSQL's zlecenia.
				new NpgsqlCommand("CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT now()::timestamp';", c).ExecuteNonQuery();
			}
			// The bailiff connection and the Ixnoria connection both point at the same empty
			// database.
			var overlord = (global::Ixnoria.Overlord.Manager.Overlord)new ServiceCollection()
				.AddOverlord(_ => db.Data, null, null, _ => db.Data).BuildServiceProvider().GetRequiredService<IOverlord>();

			// With throwIfNegativeResult false the failure comes back in the result, so its flag
			// and message can be asserted.
			var banki = await overlord.GetAllBankiQueryAsync(throwIfNegativeResult: false);

			Assert.False(banki.IsOK);
			Assert.Equal("Nie udało się połączyć z bazami danych.", banki.ErrorMessage);
		}
	}
}

namespace Ixnoria.Overlord.Processor.KK.TestVersions
{
	// Handlers found by the KK namespace, as HandlerResolver looks for them.
	public record Zadanie : IOverlordTask<string>;
	public record ZadanieWersji : IOverlordTask<string>;
	public record ZadanieBezTabel : IOverlordTask<string>;

	/// <summary>
	/// Each handler returns a success carrying its own concrete type name, so a test can also see
	/// which handler ran.
	/// </summary>
	public abstract class Handler<T> : IOverlordTaskHandler<T, string> where T : IOverlordTask<string>
	{
		public Task<FunctionResult<string>> ExecuteTaskAsync(T task, string mainDbVersion, CancellationToken cancellationToken = default)
			=> Task.FromResult(FunctionResult<string>.Success(GetType().Name));
	}

	[UsedTables("sprawy")] public class ZadanieHandler : Handler<Zadanie> { }
	/// <summary>
	/// The same task as ZadanieHandler, but limited to version "2.0", so the resolver must prefer
	/// it for that version.
	/// </summary>
	[UsedTables("sprawy"), SpecificForVersion("2.0")] public class Zadanie20Handler : Handler<Zadanie> { }
	[UsedTables("sprawy"), SpecificForVersion("2.0")] public class ZadanieWersji20Handler : Handler<ZadanieWersji> { }
	[UsedTables("sprawy"), SpecificForVersion("3.0")] public class ZadanieWersji30Handler : Handler<ZadanieWersji> { }
	/// <summary>
	/// No UsedTables attribute, which the refusal test depends on.
	/// </summary>
	public class ZadanieBezTabelHandler : Handler<ZadanieBezTabel> { }
}
