/*
 * Json.NET converter that deserializes TInterface by creating a new TConcrete through its
 * parameterless constructor.
 */
using System;
using Newtonsoft.Json.Converters;

namespace Ixnoria.Utils.Serialization
{
	/// <inheritdoc />
	public class InterfaceConverter<TInterface, TConcrete> : CustomCreationConverter<TInterface> where TConcrete : TInterface, new()
	{
		public override TInterface Create(Type objectType)
		{
			return new TConcrete();
		}
	}
}
