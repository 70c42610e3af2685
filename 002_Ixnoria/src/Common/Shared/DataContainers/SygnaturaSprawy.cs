/*
 * Parses, builds, formats, compares and equates case signatures written as a type prefix, a
 * number, an optional bracketed letter, a slash and a year, such as "Km 12/23" or "GKm 7[a]/2021".
 * Every public factory goes through ValidateFormat. It matches one regex, maps the prefix through
 * a lowercase dictionary lookup and widens two-digit years, so Create formats a string and
 * reparses it. Properties have private setters and are set only in the constructor. Equals and
 * GetHashCode use type, number, year and letter, while the ==, <, > operators and CompareTo look
 * only at year and number.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Converters;
using Newtonsoft.Json;
using Optional;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class SygnaturaSprawy : IComparable<SygnaturaSprawy>, IComparable, ISygnaturaSprawy
    {
        /// <summary>
        /// Looked up only with the lowercased prefix captured by the regex: "GKmS" becomes "gkms"
        /// and yields GKm, and "KMS" becomes "kms" and yields Kms.
        /// </summary>
        private static readonly Dictionary<string, ETypSprawy> _typSprawyMapping = new Dictionary<string, ETypSprawy>
        {
            { "KM", ETypSprawy.Km },
            { "Km", ETypSprawy.Km },
            { "km", ETypSprawy.Km },
            { "", ETypSprawy.Km },
            { "KMS", ETypSprawy.Kms },
            { "Kms", ETypSprawy.Kms },
            { "kms", ETypSprawy.Kms },
            { "Kmss", ETypSprawy.Kms },
            { "kmss", ETypSprawy.Kms },
            { "Kmp", ETypSprawy.Kmp },
            { "KMP", ETypSprawy.Kmp },
            { "kmp", ETypSprawy.Kmp },
            { "kmps", ETypSprawy.Kmp },
            { "Kmps", ETypSprawy.Kmp },
            { "kmn", ETypSprawy.Kmn },
            { "Kmn", ETypSprawy.Kmn },
            { "KMN", ETypSprawy.Kmn },
            { "Kmns", ETypSprawy.Kmn },
            { "kmns", ETypSprawy.Kmn },
            { "Kmo", ETypSprawy.Kmo },
            { "kmo", ETypSprawy.Kmo },
            { "GKm", ETypSprawy.GKm },
            { "Gkm", ETypSprawy.GKm },
            { "GKM", ETypSprawy.GKm },
            { "Gkms", ETypSprawy.GKm },
            { "GKms", ETypSprawy.GKm },
            { "GKMS", ETypSprawy.GKm },
            { "gkm", ETypSprawy.GKm },
            { "gkms", ETypSprawy.GKm },
        };
        public ETypSprawy TypSprawy { get; private set; }
        public int NumerSprawy { get; private set; }
        public int RokSprawy { get; private set; }
        /// <summary>
        /// Holds the single letter as a one-character string, or null when there is none; ToString
        /// and ToShortString leave it out.
        /// </summary>
        public string Postfix { get; private set; }

        [JsonConstructor]
        private SygnaturaSprawy(ETypSprawy typSprawy, int numerSprawy, int rokSprawy, char? postfix = null)
        {
            TypSprawy = typSprawy;
            NumerSprawy = numerSprawy;
            RokSprawy = rokSprawy;
            Postfix = postfix.HasValue ? postfix.ToString() : null;
        }
        /// <summary>
        /// Gives false and a null result for null, blank or non-matching text, but a number too
        /// large for int makes int.Parse throw OverflowException instead.
        /// </summary>
        public static bool TryParseSygnaturaSprawy(string s, out SygnaturaSprawy sygnatura)
        {
            return ValidateFormat(s, out sygnatura);
        }
        public static SygnaturaSprawy ParseSygnaturaSprawy(string s)
        {
            return ValidateFormat(s, out var sygnatura)
                ? sygnatura
                : null;
        }

        /// <summary>
        /// Formats the enum name, so Kms, 5, 2023 gives "Kms 5/2023" before reparsing; a negative
        /// number or a three-digit year fails the regex and yields null.
        /// </summary>
        public static SygnaturaSprawy Create(ETypSprawy typSprawy, int numerSprawy, int rokSprawy)
        {
            return ParseSygnaturaSprawy($"{typSprawy} {numerSprawy}/{rokSprawy}");
        }
        /// <summary>
        /// A null postfix produces empty brackets, as in "Km 5[]/2023", which parse to no letter.
        /// </summary>
        public static SygnaturaSprawy Create(ETypSprawy typSprawy, int numerSprawy, int rokSprawy, char? postfix = null)
        {
            return ParseSygnaturaSprawy($"{typSprawy} {numerSprawy}[{postfix}]/{rokSprawy}");
        }
        /// <summary>
        /// Only the first character of a longer postfix survives parsing, so "ab" becomes "a".
        /// </summary>
        public static SygnaturaSprawy Create(ETypSprawy typSprawy, int numerSprawy, int rokSprawy, string postfix = null)
        {
            return ParseSygnaturaSprawy($"{typSprawy} {numerSprawy}[{postfix}]/{rokSprawy}");
        }

        private static bool ValidateFormat(string s, out SygnaturaSprawy sygnatura)
        {
            if (string.IsNullOrWhiteSpace(s))
            {
                sygnatura = null;
                return false;
            }

            // The letter may follow either the number or the year, and the year takes exactly two
            // or four digits; if both brackets are present, the group's Value is its last capture,
            // the one after the year.
            var regex = new Regex(@"^(?<typSprawy>KMP|KMN|KMO|KMS?|GKmS|GKms|GKm) *(?<nrSprawy>[0-9]+)(?:\[(?<postfix>.*)\])? */ *(?<rok>[0-9][0-9][0-9][0-9]|[0-9][0-9])(?:\[(?<postfix>.+)\])?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            var match = regex.Match(s);
            if (match.Success && match.Index == 0 && match.Length == s.Length)
            {
                var typSprawy = GetTypSprawyFromMapping(match.Groups["typSprawy"].Value);
                var nrSprawy = int.Parse(match.Groups["nrSprawy"].Value);
                var rok = GetRokParsed(int.Parse(match.Groups["rok"].Value));
                // Empty or whitespace brackets mean no letter.
                var postfix = !string.IsNullOrWhiteSpace(match.Groups["postfix"].Value) ? match.Groups["postfix"].Value[0] : (char?)null;

                sygnatura = new SygnaturaSprawy(typSprawy, nrSprawy, rok, postfix);
                return true;
            }

            sygnatura = null;
            return false;
        }

        private static ETypSprawy GetTypSprawyFromMapping(string s)
        {
            if (!_typSprawyMapping.TryGetValue(s.ToLower(), out var typSprawy))
            {
                throw new KeyNotFoundException("No mapping for typSprawy which identifier=" + s);
            }

            return typSprawy;
        }

        /// <summary>
        /// Values 0–50 become 2000–2050 and 51–99 become 1951–1999, so "23" gives 2023 and "75"
        /// gives 1975; a four-digit "0023" parses to 23 and also becomes 2023.
        /// </summary>
        private static int GetRokParsed(int rok)
        {
            if (rok <= 99)
            {
                return rok <= 50 ? rok + 2000 : rok + 1900;
            }
            else
            {
                return rok;
            }
        }

        public override string ToString()
        {
            return $"{TypSprawy} {ToShortString()}";
        }

        /// <summary>
        /// Cuts the first two digits of the year, so number 5 in 2023 gives "5/23"; a one-digit
        /// year is kept whole.
        /// </summary>
        public string ToShortString()
        {
            return $"{NumerSprawy}/{RokSprawy.ToString().Substring(RokSprawy.ToString().Length >= 2 ? 2 : 0)}";
        }

        /// <summary>
        /// YearThenNumber gives "Km 2023 5 a", with a trailing space when there is no letter; the
        /// default swaps the slash for an underscore, giving "Km 5_23".
        /// </summary>
        public string ToFileNameString(ToFileNameStringModeEnum mode = ToFileNameStringModeEnum.ClassicReplace)
        {
            return mode switch
            {
                ToFileNameStringModeEnum.YearThenNumber => $"{TypSprawy} {RokSprawy} {NumerSprawy} {Postfix}",
                _ => ToString().Replace("/", "_"),
            };
        }

        public bool Equals(SygnaturaSprawy sygnatura)
        {
            if (sygnatura is null)
            {
                return false;
            }

            if (ReferenceEquals(this, sygnatura))
            {
                return true;
            }

            // The letter check comes down to plain string equality: two null letters match, and
            // null never matches a letter.
            if (TypSprawy == sygnatura.TypSprawy && NumerSprawy == sygnatura.NumerSprawy && RokSprawy == sygnatura.RokSprawy && (Postfix == null && sygnatura.Postfix == null || Postfix == sygnatura.Postfix))
            {
                return true;
            }

            return false;
        }
        public override bool Equals(object obj)
        {
            return (obj is SygnaturaSprawy sygnatura) ? Equals(sygnatura) : base.Equals(obj);
        }

        /// <summary>
        /// Combines the same four values that Equals compares, so equal signatures hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(TypSprawy, NumerSprawy, RokSprawy, Postfix);
        }

        /// <summary>
        /// Orders by year, then number, so signatures that differ only in type or letter compare as
        /// 0. A null other gives -1, because &lt; is true when exactly one side is null.
        /// </summary>
        public int CompareTo(SygnaturaSprawy other)
        {
            return (this < other)
                ? -1
                : (this > other) ? 1 : 0;
        }

        /// <summary>
        /// Any object that is not a SygnaturaSprawy, null included, gives -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return (obj is SygnaturaSprawy sygnatura) ? CompareTo(sygnatura) : -1;
        }

        /// <summary>
        /// A null value converts to null; otherwise ToString is used, so the letter is lost.
        /// </summary>
        public static implicit operator string(SygnaturaSprawy value)
        {
            var str = value?.ToString() ?? null;

            return str;
        }

        public static bool operator ==(SygnaturaSprawy ones, SygnaturaSprawy others)
        {
            if (ReferenceEquals(ones, others))
            {
                return true;
            }

            if (ones is null)
            {
                return false;
            }

            if (others is null)
            {
                return false;
            }

            // Unlike Equals, this compares only number and year, so "Km 5/23" == "Kms 5/23" is
            // true.
            return ones.NumerSprawy == others.NumerSprawy && ones.RokSprawy == others.RokSprawy;
        }
        public static bool operator !=(SygnaturaSprawy ones, SygnaturaSprawy others)
        {
            return !(ones == others);
        }
        public static bool operator >(SygnaturaSprawy ones, SygnaturaSprawy others)
        {
            if (ones is null)
            {
                return false;
            }

            if (others is null)
            {
                return false;
            }

            if (ones.RokSprawy > others.RokSprawy)
            {
                return true;
            }
            else
                if (ones.RokSprawy == others.RokSprawy)
            {
                if (ones.NumerSprawy > others.NumerSprawy)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Built from &gt; and !=, so with a null on exactly one side the result is true, and with
        /// both null it is false.
        /// </summary>
        public static bool operator <(SygnaturaSprawy ones, SygnaturaSprawy others)
        {
            return !(ones > others) && ones != others;
        }

        public static bool operator >=(SygnaturaSprawy ones, SygnaturaSprawy others)
        {
            return (ones > others) || (ones == others);
        }

        public static bool operator <=(SygnaturaSprawy ones, SygnaturaSprawy others)
        {
            return (ones < others) || (ones == others);
        }
    }
}
