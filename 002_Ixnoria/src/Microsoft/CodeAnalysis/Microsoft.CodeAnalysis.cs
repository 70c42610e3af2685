/*
 * Declares an empty internal attribute that is applied to itself and to NullableAttribute.
 */
using System;

namespace Microsoft.CodeAnalysis
{
	[Embedded]
	internal sealed class EmbeddedAttribute : Attribute
	{
	}
}
