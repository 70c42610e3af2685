namespace Ixnoria.Common.Shared.DataContainers
{
	public static class StringExtensions
	{
		/// <summary>
		/// Joins the non-empty parts, trimmed, with single spaces.
		/// </summary>
		public static string MergeIntoNormalizedNazwaRazem(params string[] parts)
		{
			return string.Join(" ", parts.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => string.Join(" ", x.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))));
		}
	}
}
