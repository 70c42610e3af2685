/*
 * Creates, for one test class, PostgreSQL databases laid out like the two bailiff programs, plus a
 * migrated Ixnoria database for the history the handlers write. The constructor migrates Ixnoria,
 * then creates a KK main database with its uds_, pds_ and pds000001_ companions and a KSQL
 * database. Each schema is one SQL batch: hand-written tables and seed rows mixed with tables that
 * Tables derives by reflection from the entities' attributes. Overlord hands out a facade bound to
 * one bailiff database, and Scalar reads values back for assertions. Dispose clears the Npgsql
 * pools, force-drops every created database and disposes the Ixnoria one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Overlord;
using Ixnoria.Overlord.Core.Attributes;
using PrimaryKeyAttribute = Ixnoria.Overlord.Core.Attributes.PrimaryKeyAttribute;
using Ixnoria.Tests.IxnoriaDb;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;
using KK = Ixnoria.Overlord.DAL.KK.Models;
using KSQL = Ixnoria.Overlord.DAL.KSQL.Models;

namespace Ixnoria.Tests.Overlord
{
	/// <summary>
	/// A KK database (with its history and 2026 letters databases) and a KSQL database in their
	/// PostgreSQL form, their tables made from the Overlord entities, and a migrated Ixnoria database
	/// for the history the handlers write; one case with two debtors in each.
	/// </summary>
	public sealed class OverlordDatabases : IDisposable
	{
		/// <summary>
		/// Always pointed at the maintenance database postgres, which CREATE DATABASE and DROP
		/// DATABASE need; the other connections copy this string and swap the Database.
		/// </summary>
		private static readonly string Pg = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("IXNORIA_TEST_PG")
			?? "Host=127.0.0.1;Port=5432;Username=ixnoria;Password=ixnoria") { Database = "postgres" }.ConnectionString;

		/// <summary>
		/// The bailiff databases on PostgreSQL define GetDate(), which the connection tester asks for.
		/// </summary>
		private const string GetDate = "CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT now()::timestamp';";

		// The letters database's year is read from its name.
		public readonly string Kk = "ovl_kk_2026_" + Guid.NewGuid().ToString("N");
		/// <summary>
		/// The "N" format gives 32 lowercase hex digits without hyphens, so the name stays a valid
		/// unquoted identifier and does not clash with a parallel fixture.
		/// </summary>
		public readonly string Ksql = "ovl_ksql_" + Guid.NewGuid().ToString("N");
		private readonly IxnoriaPostgresDatabase _ixnoria = new IxnoriaPostgresDatabase();
		/// <summary>
		/// The name of the migrated database, which the pipeline tests pass to Scalar to read the
		/// history schema.
		/// </summary>
		public string Ixnoria => _ixnoria.Data.Database;

		public OverlordDatabases()
		{
			using (var context = new NpgsqlIxnoriaContext(_ixnoria.Data))
			{
				// Fully migrated, so the history tables the KK handlers write to (such as
				// his."WstawienieRekordu") exist before any test.
				context.Database.Migrate();
				context.Database.ExecuteSqlRaw(GetDate);
			}
			// kancelaria_rzecz marks this database as KK and the KSQL one has zlecenia instead,
			// the tables the mediator test relies on to tell the programs apart. Rows inserted
			// without ids take serial keys numbered from 1 in insert order, which the literal
			// references assume: the two osoby rows become persons 1 and 2 of case 1, and they
			// point at the extra-data rows 1 (PESEL only) and 2 (NIP only). Case 2 gets only
			// scanned document 5, and the dokumenty skanowane insert has to follow the Tables
			// output that creates that table.
			Create(Kk, GetDate + "CREATE TABLE kancelaria_rzecz (id int);" +
				"CREATE TABLE kancelaria_param (parametr varchar(50), wartosc varchar(50));" +
				"INSERT INTO kancelaria_param VALUES ('WAZNA_WARTC', '1086'), ('WAZNA_HAS_DEMO', 'N');" +
				"CREATE TABLE banki (id serial PRIMARY KEY, \"nr rozliczeniowy\" varchar(8), \"nazwa banku\" varchar(100), \"skrot nazwy banku\" varchar(50), adres varchar(100), \"kod pocztowy\" varchar(6), miejscowosc varchar(50), \"nr mieszkania\" varchar(10));" +
				"INSERT INTO banki (\"nr rozliczeniowy\", \"nazwa banku\", \"skrot nazwy banku\", miejscowosc) VALUES ('10201026', 'Bank KK', 'BKK', 'Lodz');" +
				Tables(typeof(KK.DomainEntities.Sprawy), typeof(KK.DomainEntities.Czynnosci), typeof(KK.DomainEntities.TinyDluznicy), typeof(KK.DomainEntities.Osoby),
					typeof(KK.DomainEntities.DodatkoweDaneOsob), typeof(KK.DomainEntities.Ezajecia), typeof(KK.DomainEntities.Komornik), typeof(KK.DomainEntities.TytulyWykonawcze),
					typeof(KK.DomainEntities.KsiegaPieniezna), typeof(KK.DomainEntities.WyplatyWierzycielowi), typeof(KK.DomainEntities.DokumentySkanowane)) +
				"CREATE TABLE \"pozostale informacje\" (\"id pozostala info\" serial PRIMARY KEY, waszzn text);" +
				"INSERT INTO \"dokumenty skanowane\" (\"id dokumenty skanowane\", \"id sprawa\") VALUES (5, 2);" +
				"CREATE TABLE \"Adnotacje\" (\"Id_adnotacja\" serial PRIMARY KEY, \"Id_sprawa\" int, \"Data_odnotowania\" timestamp, \"Data_czynnosci\" timestamp, \"Uzytkownik\" text, \"Nr_stanowiska\" smallint, \"Typ_czynnosci\" smallint, \"Opis\" text, \"Czy_wyslana\" boolean, \"Kwota\" float8, \"Paczka\" int);" +
				"INSERT INTO sprawy (\"id sprawy\", \"typ sprawy\", \"numer sprawy\", \"rok sprawy\") VALUES (1, 1, 15, 26), (2, 1, 16, 26);" +
				"INSERT INTO komornik (imie, nazwisko, pesel, nip) VALUES ('Jan', 'Komornik', '70010112345', '1112223344');" +
				"INSERT INTO \"dodatkowe dane osob\" (pesel, nip) VALUES ('80010112345', NULL), (NULL, '5250001009');" +
				"INSERT INTO osoby (nazwa1, nazwa2, \"id dodatkowe dane osob\") VALUES ('Adam', 'Kowalski', 1), ('Zenon', 'Nowak', 2);" +
				"INSERT INTO dluznicy (\"id sprawa\", \"id osoba\") VALUES (1, 1), (1, 2);" +
				"INSERT INTO ezajecia (id_sprawa, id_osoby, kod_ognivo, id_pisma, szablon, data_wyslania) VALUES (1, 1, 'K1', 'g1', 1, '2026-01-02'), (1, 2, 'K2', 'g2', 1, '2026-01-03');");
			// The uds_ companion holds the modification history, which the payment test counts.
			Create("uds_" + Kk, Tables(typeof(KK.UtilsEntities.HistoriaModyfikacjiPozycji)));
			// Create always runs a schema batch, so SELECT 1 leaves this companion existing but
			// empty.
			Create("pds_" + Kk, "SELECT 1");
			// The numbered pds companion holds the letters table, where KK keeps an activity's
			// text.
			Create("pds000001_" + Kk, Tables(typeof(KK.DomainEntities.Pisma)));
			// Participant 1 is the bank, and participants 2 and 3 become debtors 1 and 2 of case
			// 1. Account 7 belongs to debtor 2, so of the two e-seizure letters only the second
			// (g2) is that debtor's.
			Create(Ksql, GetDate + "CREATE TABLE zlecenia (id int);" +
				Tables(typeof(KSQL.DomainEntities.Uczestnik), typeof(KSQL.DomainEntities.Sprawa), typeof(KSQL.DomainEntities.TinyDluznik), typeof(KSQL.DomainEntities.Czynnosc),
					typeof(KSQL.DomainEntities.CzynnoscDluznika), typeof(KSQL.DomainEntities.OpisCzynnosci), typeof(KSQL.UtilsEntities.Pracownik), typeof(KSQL.UtilsEntities.Modyfikacja),
					typeof(KSQL.DomainEntities.Pismo), typeof(KSQL.DomainEntities.AdresatPisma), typeof(KSQL.DomainEntities.PismoZajecie), typeof(KSQL.DomainEntities.KontoDluznika),
					typeof(KSQL.DomainEntities.Kancelaria), typeof(KSQL.DomainEntities.Tytul), typeof(KSQL.DomainEntities.UwzgTytul)) +
				"CREATE TABLE esad_adnotacje (ident serial PRIMARY KEY, id_sprawy int, id_tytulu int, id_adnotacji int, data_czynnosci timestamp, adnotacja text, kwota numeric, status int, typ int, oznaczenie_paczki text, opis text, id_kancelarii int, sygnatura_sprawy text, id_pracownika int, data_zakl timestamp, data_wyslania timestamp);" +
				"INSERT INTO kancelaria (imie, nazwisko, pesel, nip) VALUES ('Jan', 'Komornik', '70010112345', '1112223344');" +
				"CREATE TABLE bank (ident serial PRIMARY KEY, id_uczestnika int, nazwa_banku_1 varchar(100), nazwa_banku_2 varchar(100), identyfikator_banku varchar(8), alm_typ int NOT NULL DEFAULT 0);" +
				"INSERT INTO uczestnik (nazwa_1, miejscowosc, pesel, nip) VALUES ('Bank KSQL', 'Krakow', NULL, NULL), ('Adam', NULL, '80010112345', NULL), ('Zenon', NULL, NULL, '5250001009');" +
				"INSERT INTO bank (id_uczestnika, nazwa_banku_1, identyfikator_banku) VALUES (1, 'Bank KSQL', '11602202');" +
				"INSERT INTO sprawa (typ_sprawy, nr_sprawy, rok_sprawy) VALUES (1, 15, 2026), (1, 16, 2026);" +
				"INSERT INTO dluznik (id_sprawy, id_uczestnika) VALUES (1, 2), (1, 3);" +
				"INSERT INTO czynnosc (id_sprawy, nazwa_czynnosci, data) VALUES (1, 'Zajecie', '2026-01-02');" +
				"INSERT INTO pismo (id_czynnosci) VALUES (1); INSERT INTO adresat_pisma (id_pisma) VALUES (1), (1);" +
				"INSERT INTO konto_dluznika (id_konta_bankowego, id_dluznika) VALUES (7, 2);" +
				"INSERT INTO pismo_zajecie (id_adresata_pisma, kod_ognivo, guid, typ_kir, id_konta_bankowego, data_wyslania) VALUES (1, 'Q1', 'g1', 1, 5, '2026-01-02'), (2, 'Q2', 'g2', 1, 7, '2026-01-03');");
		}

		/// <summary>
		/// The Overlord facade as AddOverlord registers it, on one bailiff database.
		/// </summary>
		internal global::Ixnoria.Overlord.Manager.Overlord Overlord(string database)
		{
			IConnectionStringData data = Data(database);
			IConnectionStringData ixnoria = _ixnoria.Data;
			// A new ServiceCollection on each call gives every facade its own container; both
			// factories ignore their argument and return the fixed connection data.
			return (global::Ixnoria.Overlord.Manager.Overlord)new ServiceCollection()
				.AddOverlord(_ => data, null, null, _ => ixnoria)
				.BuildServiceProvider().GetRequiredService<IOverlord>();
		}

		public T Scalar<T>(string database, string sql)
		{
			// A new connection to the named database on each call; the result is cast directly to
			// T, so T must match the PostgreSQL type, for example long for count(*), which returns
			// bigint.
			using var c = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(Pg) { Database = database }.ConnectionString);
			c.Open();
			return (T)new NpgsqlCommand(sql, c).ExecuteScalar();
		}

		private static ConnectionStringData Data(string database)
		{
			var b = new NpgsqlConnectionStringBuilder(Pg);
			// Host, user, password and port come from Pg, and only the database name varies.
			return new ConnectionStringData(b.Host, database, true, b.Username, b.Password, b.Port.ToString(), false);
		}

		/// <summary>
		/// One table per entity table name, with the columns of every entity mapped to it.
		/// </summary>
		private static string Tables(params Type[] entities)
			=> string.Concat(entities.GroupBy(t => (string)Attr<TableNameAttribute>(t)).Select(g =>
			{
				// Columns are grouped by trimmed column name, so a column mapped by several
				// entities of one table, or written with stray spaces, is created once, typed from
				// its first property; a PrimaryKey property becomes serial PRIMARY KEY. Entities
				// are grouped by their TableName value first, so two entities on one table share a
				// single CREATE TABLE.
				var columns = g.SelectMany(t => t.GetProperties()).Where(p => Attr<ColumnNameAttribute>(p) != null)
					.GroupBy(p => ((string)Attr<ColumnNameAttribute>(p)).Trim()).Select(c => $"\"{c.Key}\" " +
						(c.First().GetCustomAttribute<PrimaryKeyAttribute>() != null ? "serial PRIMARY KEY" : SqlType(c.First().PropertyType)));
				return $"CREATE TABLE \"{g.Key}\" ({string.Join(", ", columns)});";
			}));

		/// <summary>
		/// Read through CustomAttributeData without instantiating the attribute; the first
		/// constructor argument is returned, or null when the member lacks the attribute, which the
		/// column filter relies on.
		/// </summary>
		private static object Attr<TAttribute>(MemberInfo member)
			=> member.GetCustomAttributesData().FirstOrDefault(a => a.AttributeType == typeof(TAttribute))?.ConstructorArguments[0].Value;

		private static string SqlType(Type type)
		{
			// Nullable types are unwrapped first, so a DateTime? property maps to timestamp and an
			// int? to int.
			type = Nullable.GetUnderlyingType(type) ?? type;
			// byte goes to smallint because PostgreSQL has no one-byte integer; enums are stored
			// as int, and any type not listed falls back to text.
			return type == typeof(int) ? "int" : type == typeof(short) || type == typeof(byte) ? "smallint" : type == typeof(long) ? "bigint"
				: type == typeof(bool) ? "boolean" : type == typeof(DateTime) ? "timestamp" : type == typeof(decimal) ? "numeric"
				: type == typeof(Guid) ? "uuid" : type == typeof(byte[]) ? "bytea" : type.IsEnum ? "int" : "text";
		}

		private static void Create(string database, string schema)
		{
			using (var c = new NpgsqlConnection(Pg))
			{
				c.Open();
				// The name is not quoted, so PostgreSQL folds it to lower case; the lowercase
				// prefixes and hex digits keep it equal to the name used in later connection
				// strings.
				new NpgsqlCommand("CREATE DATABASE " + database, c).ExecuteNonQuery();
			}
			using (var c = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(Pg) { Database = database }.ConnectionString))
			{
				c.Open();
				// The whole schema string runs as one command against the new database, a second
				// connection, since the first is bound to postgres.
				new NpgsqlCommand(schema, c).ExecuteNonQuery();
			}
		}

		public void Dispose()
		{
			// Pooled idle connections would keep sessions open on the databases, so the pools are
			// cleared before the drops.
			NpgsqlConnection.ClearAllPools();
			using (var c = new NpgsqlConnection(Pg))
			{
				c.Open();
				// WITH (FORCE) ends any sessions still connected, and IF EXISTS lets the list name
				// every companion whether or not it was created.
				foreach (var db in new[] { Kk, "uds_" + Kk, "pds_" + Kk, "pds000001_" + Kk, Ksql })
					new NpgsqlCommand($"DROP DATABASE IF EXISTS {db} WITH (FORCE)", c).ExecuteNonQuery();
			}
			_ixnoria.Dispose();
		}
	}
}
