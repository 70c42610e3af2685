/*
 * A value type meaning "no value", with shortcut empty or ready-made results for generic APIs. Any
 * two Void values are equal and share one hash code.
 */
using Ixnoria.Utils;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria
{
	public struct Void
	{
		public static Void Value => default;

		/// <summary>
		/// Each access creates a new completed task and a new list.
		/// </summary>
		public static Task<Void> Task => System.Threading.Tasks.Task.FromResult(Value);
		public static IEnumerable<Void> Collection => Array;
		public static Void[] Array => System.Array.Empty<Void>();
		public static List<Void> List => new List<Void>();
		public static FunctionResult<Void> FunctionResultSuccessful => FunctionResult<Void>.Success();

		public override bool Equals(object? obj) => obj is Void;
		/// <summary>
		/// The hash is the same for every instance, which matches Equals treating all Void values
		/// as equal.
		/// </summary>
		public override int GetHashCode() => typeof(Void).GetHashCode();
		public static bool operator ==(Void v1, Void v2) => v1.Equals(v2);
		public static bool operator !=(Void v1, Void v2) => !v1.Equals(v2);
	}
}
