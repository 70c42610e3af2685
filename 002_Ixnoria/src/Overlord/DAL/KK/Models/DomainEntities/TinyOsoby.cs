/*
 * Maps four columns of the osoby table: the key, two name strings and a nullable link to the
 * dodatkowe dane osob table.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities;

[TableName("osoby")]
public class TinyOsoby : IDatabaseEntity
{
	private int idOsoby;

	private int? idDodatkoweDaneOsob;

	private string nazwa1;

	private string nazwa2;

	[ColumnName("id osoby")]
	[PrimaryKey]
	public virtual int IdOsoby
	{
		get
		{
			return idOsoby;
		}
		set
		{
			idOsoby = value;
		}
	}

	/// <summary>
	/// When this is null there is no key to look up in TinyDodatkoweDaneOsob. Otherwise it matches
	/// that class's primary key column.
	/// </summary>
	[ColumnName("id dodatkowe dane osob")]
	public virtual int? IdDodatkoweDaneOsob
	{
		get
		{
			return idDodatkoweDaneOsob;
		}
		set
		{
			idDodatkoweDaneOsob = value;
		}
	}

	[ColumnName("nazwa1")]
	public virtual string Nazwa1
	{
		get
		{
			return nazwa1;
		}
		set
		{
			nazwa1 = value;
		}
	}

	[ColumnName("nazwa2")]
	public virtual string Nazwa2
	{
		get
		{
			return nazwa2;
		}
		set
		{
			nazwa2 = value;
		}
	}
}
