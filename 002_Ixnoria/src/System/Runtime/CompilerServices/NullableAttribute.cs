/*
 * Defines the nullable-annotation attribute inside this assembly, marked Embedded. It holds its
 * flags as a byte array, built from one byte or taken as given.
 */
namespace System.Runtime.CompilerServices
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.GenericParameter | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = false)]
	[Microsoft.CodeAnalysis.Embedded]
	internal sealed class NullableAttribute : Attribute
	{
		public readonly byte[] NullableFlags;

        public NullableAttribute(byte a)
        {
			NullableFlags = new byte[] { a };
        }

		public NullableAttribute(byte[] a)
		{
			// Stores the caller's array itself rather than a copy.
			NullableFlags = a;
		}
	}
}
