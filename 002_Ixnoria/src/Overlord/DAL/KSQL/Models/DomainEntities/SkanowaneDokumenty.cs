/*
 * Maps one row of "skanowane_dokumenty" to a mutable object. Its virtual properties each read or
 * write a private field under a ColumnName attribute, and ID is the primary key.
 * TruncateProperties cuts three string properties down to fixed maximum lengths, but nothing in
 * the class calls it, so a caller must run it.
 */
using System;
using global::Ixnoria.Overlord.Core.Attributes;
using global::Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
[TableName("skanowane_dokumenty")]
public class SkanowaneDokumenty : IDatabaseEntity
{
	private int id;

	private int idWlasciciela;

	private short typWlasciciela;

	private string nazwa;

	private DateTime? dataDokumentu;

	private DateTime? dataSkanu;

	private string sygnaturaSprawy;

	private int? formatObrazu;

	private int? idPracownika;

	private string kod;

	/// <summary>
	/// The property is named ID, but it maps to the "ident" column.
	/// </summary>
	[ColumnName("ident")]
	[PrimaryKey]
	public virtual int ID
	{
		get
		{
			return id;
		}
		set
		{
			id = value;
		}
	}

	[ColumnName("id_wlas")]
	public virtual int IdWlasciciela
	{
		get
		{
			return idWlasciciela;
		}
		set
		{
			idWlasciciela = value;
		}
	}

	/// <summary>
	/// A short, so values above 32767 cannot be assigned without an explicit cast.
	/// </summary>
	[ColumnName("typ")]
	public virtual short TypWlasciciela
	{
		get
		{
			return typWlasciciela;
		}
		set
		{
			typWlasciciela = value;
		}
	}

	[ColumnName("nazwa")]
	public virtual string Nazwa
	{
		get
		{
			return nazwa;
		}
		set
		{
			nazwa = value;
		}
	}

	[ColumnName("data_dok")]
	public virtual DateTime? DataDokumentu
	{
		get
		{
			return dataDokumentu;
		}
		set
		{
			dataDokumentu = value;
		}
	}

	[ColumnName("data_skan")]
	public virtual DateTime? DataSkanu
	{
		get
		{
			return dataSkanu;
		}
		set
		{
			dataSkanu = value;
		}
	}

	[ColumnName("spr_sygn")]
	public virtual string SygnaturaSprawy
	{
		get
		{
			return sygnaturaSprawy;
		}
		set
		{
			sygnaturaSprawy = value;
		}
	}

	[ColumnName("format_obrazu")]
	public virtual int? FormatObrazu
	{
		get
		{
			return formatObrazu;
		}
		set
		{
			formatObrazu = value;
		}
	}

	[ColumnName("id_pracownika")]
	public virtual int? IdPracownika
	{
		get
		{
			return idPracownika;
		}
		set
		{
			idPracownika = value;
		}
	}

	[ColumnName("kod")]
	public virtual string Kod
	{
		get
		{
			return kod;
		}
		set
		{
			kod = value;
		}
	}

	/// <summary>
	/// Lengths use a strict greater-than: a 300-character Nazwa becomes its first 250 characters, a
	/// 64-character Kod stays as is, and a null value stays null because the lifted comparison with
	/// null is false.
	/// </summary>
	public void TruncateProperties()
	{
		Nazwa = ((Nazwa?.Length > 250) ? Nazwa.Substring(0, 250) : Nazwa);
		SygnaturaSprawy = ((SygnaturaSprawy?.Length > 250) ? SygnaturaSprawy.Substring(0, 250) : SygnaturaSprawy);
		Kod = ((Kod?.Length > 64) ? Kod.Substring(0, 64) : Kod);
	}
}
