/*
 * Maps one row of the skany table to a mutable entity: each property carries its column name and
 * IdSkan is marked as the primary key, so an attribute-driven mapper can read and write the row
 * through these virtual properties.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities;

[TableName("skany")]
public class Skan : IDatabaseEntity
{
	private int idSkan;

	private int idSprawa;

	private byte[] tresc;

	private string rozszerzenie;

	private int sz;

	[ColumnName("id skan")]
	[PrimaryKey]
	public virtual int IdSkan
	{
		get
		{
			return idSkan;
		}
		set
		{
			idSkan = value;
		}
	}

	[ColumnName("id sprawa")]
	public virtual int IdSprawa
	{
		get
		{
			return idSprawa;
		}
		set
		{
			idSprawa = value;
		}
	}

	/// <summary>
	/// The setter keeps the array reference it is given rather than a copy, so later changes to the
	/// caller's array show through this property.
	/// </summary>
	[ColumnName("tresc")]
	public virtual byte[] Tresc
	{
		get
		{
			return tresc;
		}
		set
		{
			tresc = value;
		}
	}

	[ColumnName("rozszerzenie")]
	public virtual string Rozszerzenie
	{
		get
		{
			return rozszerzenie;
		}
		set
		{
			rozszerzenie = value;
		}
	}

	[ColumnName("sz")]
	public virtual int Sz
	{
		get
		{
			return sz;
		}
		set
		{
			sz = value;
		}
	}
}
