/*
 * Maps the identifying columns of the sprawy table and converts them to the shared SygnaturaSprawy
 * container, which ToString formats. GetRawTypSprawy does the reverse for the type, going from
 * enum value to raw code through a fixed table.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Utils.ExtensionMethods;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities;

[TableName("sprawy")]
public class SygnaturaSprawy : IDatabaseEntity
{
	private int idSprawy;

	private short? typSprawy;

	private int? numerSprawy;

	private short? rokSprawy;

	private string postfix;

	/// <summary>
	/// Holds raw code to enum pairs and is read only by GetRawTypSprawy. The keys are nullable to
	/// match TypSprawy, but every key present has a value.
	/// </summary>
	private static readonly Dictionary<short?, ETypSprawy> TYP_SPRAWY_DIC = new Dictionary<short?, ETypSprawy>
	{
		{ 8, ETypSprawy.GKm },
		{ 0, ETypSprawy.Km },
		{ 7, ETypSprawy.Kmn },
		{ 3, ETypSprawy.Kmo },
		{ 1, ETypSprawy.Kmp },
		{ 2, ETypSprawy.Kms }
	};

	[ColumnName("id sprawy")]
	[PrimaryKey]
	public virtual int IdSprawy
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

	[ColumnName("typ sprawy")]
	public virtual short? TypSprawy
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
	public virtual int? NumerSprawy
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
	public virtual short? RokSprawy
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
	public virtual string Postfix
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

	public virtual global::Ixnoria.Common.Shared.DataContainers.SygnaturaSprawy ToSygnaturaSprawy()
	{
		// Decodes through the extension method, not TYP_SPRAWY_DIC. A null TypSprawy, or a null
		// result from the extension, gives default(ETypSprawy).
		ETypSprawy typSprawy = TypSprawy.HasValue ? ((int)TypSprawy.Value).GetETypSprawyFromRawTypeKancelariaKomornika().GetValueOrDefault() : default(ETypSprawy);
		// A missing number or year is passed on as 0.
		global::Ixnoria.Common.Shared.DataContainers.SygnaturaSprawy result = global::Ixnoria.Common.Shared.DataContainers.SygnaturaSprawy.Create(typSprawy, NumerSprawy.GetValueOrDefault(), RokSprawy.GetValueOrDefault(), Postfix.NullIfEmpty());
		return result;
	}

	/// <summary>
	/// Goes through the virtual properties, so on a Sprawy it formats that class's overridden
	/// values.
	/// </summary>
	public override string ToString()
	{
		return ToSygnaturaSprawy().ToString();
	}

	/// <summary>
	/// Finds the first pair whose value equals typ, so ETypSprawy.Kmo gives 3. An enum value absent
	/// from the table returns 0, the same code as Km.
	/// </summary>
	public static short GetRawTypSprawy(ETypSprawy typ)
	{
		if (TYP_SPRAWY_DIC.Any((KeyValuePair<short?, ETypSprawy> x) => x.Value == typ))
		{
			KeyValuePair<short?, ETypSprawy> keyValuePair = TYP_SPRAWY_DIC.First((KeyValuePair<short?, ETypSprawy> x) => x.Value == typ);
			short? num = keyValuePair.Key;
			return num ?? 0;
		}
		return 0;
	}
}
