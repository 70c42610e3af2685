using System.Linq;
using System.Text.RegularExpressions;

namespace Ixnoria.Common.Shared.DataContainers;

/// <summary>
/// Name helpers of the data containers (KomornikBasicData, Uczestnik, Zusilla's KomornikInfo).
/// </summary>
public static class StringExtensions
{
	/// <summary>
	/// Joins the name parts into one, with empty parts left out and each run of white space made a single space.
	/// </summary>
	public static string MergeIntoNormalizedNazwaRazem(params string[] parts)
		=> Regex.Replace(string.Join(" ", parts.Where(x => !string.IsNullOrWhiteSpace(x))), @"\s+", " ").Trim();
}
