/*
 * Maps a row of the sprawy table and extends SygnaturaSprawy, which already maps the same table
 * through id, type, number, year and postfix. This class overrides those five properties with its
 * own backing fields and adds columns for the epu flag, the other-information link, two dates and
 * the closing method. Because the base conversion and ToString read through the virtual
 * properties, they see the values held here, while the base class's private fields stay unused on
 * a Sprawy instance.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using System;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities;

[TableName("sprawy")]
public class Sprawy : SygnaturaSprawy, IDatabaseEntity
{
	/// <summary>
	/// Nullable column types let a database null stay distinct from false, zero or a real date.
	/// </summary>
	private bool? sprawaEpu;

	private int idSprawy;

	private short? typSprawy;

	private int? numerSprawy;

	private short? rokSprawy;

	private string postfix;

	private int? idPozostalaInformacja;

	private DateTime? dataTaksy;

	private DateTime? dataZawieszenia;

	private int? sposobZamkniecia;

	[ColumnName("sprawa_epu")]
	public virtual bool? SprawaEpu
	{
		get
		{
			return sprawaEpu;
		}
		set
		{
			sprawaEpu = value;
		}
	}

	[PrimaryKey]
	[ColumnName("id sprawy")]
	public override int IdSprawy
	{
		get
		{
			return idSprawy;
		}
		set
		{
			idSprawy = value;
		}
	}

	/// <summary>
	/// This raw short code is what the inherited ToSygnaturaSprawy turns into ETypSprawy; null
	/// becomes the enum default there.
	/// </summary>
	[ColumnName("typ sprawy")]
	public override short? TypSprawy
	{
		get
		{
			return typSprawy;
		}
		set
		{
			typSprawy = value;
		}
	}

	[ColumnName("numer sprawy")]
	public override int? NumerSprawy
	{
		get
		{
			return numerSprawy;
		}
		set
		{
			numerSprawy = value;
		}
	}

	[ColumnName("rok sprawy")]
	public override short? RokSprawy
	{
		get
		{
			return rokSprawy;
		}
		set
		{
			rokSprawy = value;
		}
	}

	[ColumnName("postfix")]
	public override string Postfix
	{
		get
		{
			return postfix;
		}
		set
		{
			postfix = value;
		}
	}

	[ColumnName("id pozostala informacja")]
	public virtual int? IdPozostalaInformacja
	{
		get
		{
			return idPozostalaInformacja;
		}
		set
		{
			idPozostalaInformacja = value;
		}
	}

	[ColumnName("data taksy")]
	public virtual DateTime? DataTaksy
	{
		get
		{
			return dataTaksy;
		}
		set
		{
			dataTaksy = value;
		}
	}

	[ColumnName("data zawieszenia")]
	public virtual DateTime? DataZawieszenia
	{
		get
		{
			return dataZawieszenia;
		}
		set
		{
			dataZawieszenia = value;
		}
	}

	[ColumnName("sposob zamkniecia")]
	public virtual int? SposobZamkniecia
	{
		get
		{
			return sposobZamkniecia;
		}
		set
		{
			sposobZamkniecia = value;
		}
	}
}
