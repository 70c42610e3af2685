/*
 * Maps four entity types to ETypSkanu values, then converts the chosen value into an integer
 * scan-document type through KSQLCommonEnumConverters.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Microsoft.Extensions.DependencyInjection;

#pragma warning disable IDE0250
#pragma warning disable IDE0052

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Helpers;

internal class SkanowaneDokumentyHelper
{
	/// <summary>
	/// The lookup is by exact Type, so a subclass of a listed entity is not found.
	/// </summary>
	private static readonly Dictionary<Type, ETypSkanu> DIC = new()
	{
		{ typeof(Czynnosc), ETypSkanu.Czynnosc_Egzekucyjna },
		{ typeof(Tytul), ETypSkanu.Tytul_Egzekucyjny },
		{ typeof(Zwrotka), ETypSkanu.Zwrotki },
		{ typeof(Pismo), ETypSkanu.Pismo_KMO }
	};

	/// <summary>
	/// T must be one of the four types in DIC, and any other IKSQLDbEntity throws ArgumentException
	/// naming the type.
	/// </summary>
	public int GetType<T>() where T : IKSQLDbEntity
	{
		var type = typeof(T);
		if(!DIC.ContainsKey(type))
			throw new ArgumentException("Ġle obslugiwany typ: " + type.Name);

		int typ = KSQLCommonEnumConverters.GetTypSkanowanegoDokumentu(DIC[type]);

		return typ;
	}
}
