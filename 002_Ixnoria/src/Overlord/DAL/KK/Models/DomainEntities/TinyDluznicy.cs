/*
 * Narrow mapping of the dluznicy table with the row key and two nullable id columns, IdSprawa and
 * IdOsoba, held as plain ints with no loading of the rows they point to.
 */
using Ixnoria.Overlord.Core.Attributes;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities;

[TableName("dluznicy")]
public class TinyDluznicy : global::Ixnoria.Overlord.Core.Connection.Data.IDatabaseEntity
{
	private int idDluznicy;

	private int? idSprawa;

	private int? idOsoba;

	[ColumnName("id dluznicy")]
	[PrimaryKey]
	public virtual int IdDluznicy
	{
		get
		{
			return idDluznicy;
		}
		set
		{
			idDluznicy = value;
		}
	}

	[ColumnName("id sprawa")]
	public virtual int? IdSprawa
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

	[ColumnName("id osoba")]
	public virtual int? IdOsoba
	{
		get
		{
			return idOsoba;
		}
		set
		{
			idOsoba = value;
		}
	}
}
