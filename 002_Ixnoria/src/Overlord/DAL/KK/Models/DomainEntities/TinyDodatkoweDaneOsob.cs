/*
 * Maps a subset of the dodatkowe dane osob table, namely the key and three identifier columns. The
 * identifiers are kept as strings, so stored values, leading zeros included, come back unchanged.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities;

/// <summary>
/// TinyOsoby.IdDodatkoweDaneOsob holds this table's key under the same column name, and that is how
/// a person row reaches this data.
/// </summary>
[TableName("dodatkowe dane osob")]
public class TinyDodatkoweDaneOsob : IDatabaseEntity
{
	private int idDodatkoweDaneOsob;

	private string pesel;

	private string nip;

	private string regon;

	[PrimaryKey]
	[ColumnName("id dodatkowe dane osob")]
	public virtual int IdDodatkoweDaneOsob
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

	[ColumnName("pesel")]
	public virtual string Pesel
	{
		get
		{
			return pesel;
		}
		set
		{
			pesel = value;
		}
	}

	[ColumnName("nip")]
	public virtual string Nip
	{
		get
		{
			return nip;
		}
		set
		{
			nip = value;
		}
	}

	[ColumnName("regon")]
	public virtual string Regon
	{
		get
		{
			return regon;
		}
		set
		{
			regon = value;
		}
	}
}
