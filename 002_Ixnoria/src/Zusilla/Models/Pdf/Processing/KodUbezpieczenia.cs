/*
 * Models an insurance code made of three integers whose canonical text form is "kod1 kod2 kod3",
 * with a three-digit first part padded to four digits. Parsing, equality, hashing, ordering and
 * JSON all go through that text form, so two codes that print the same are treated as the same.
 * KodUbezpieczeniaData pairs an optional code with descriptive KodUbezpieczeniaInfo. It keeps a
 * cached string of the code in step with the code object so that JSON carries the code as a plain
 * string.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Zusilla.Models.Pdf.Processing
{
    [Serializable]
    [JsonConverter(typeof(KodUbezpieczeniaJsonConverter))]
    public partial class KodUbezpieczenia : IKodUbezpieczenia, IComparable, IComparable<KodUbezpieczenia>, IEquatable<KodUbezpieczenia>
    {
        /// <summary>
        /// Copies the three parts as they are, without validating them.
        /// </summary>
        public KodUbezpieczenia(IKodUbezpieczenia kodUbezpieczenia)
        {
            Kod1 = kodUbezpieczenia.Kod1;
            Kod2 = kodUbezpieczenia.Kod2;
            Kod3 = kodUbezpieczenia.Kod3;
        }

        /// <summary>
        /// Parses through IsValid and throws ArgumentException on any malformed input, including
        /// null, naming the bad value or a placeholder.
        /// </summary>
        public KodUbezpieczenia(string kodUbezpieczenia)
        {
            var isValid = IsValid(kodUbezpieczenia, out int kod1, out int kod2, out int kod3);
            if (!isValid)
                throw new ArgumentException("Kod Ubezpieczenia nie jest w odpowiednim formacie podanego kodu: " + (kodUbezpieczenia ?? "[BRAK KODU]") + ".");

            Kod1 = kod1;
            Kod2 = kod2;
            Kod3 = kod3;
        }

        /// <summary>
        /// No range or format check, so parts that the string constructor would reject are accepted
        /// here.
        /// </summary>
        public KodUbezpieczenia(int kod1, int kod2, int kod3)
        {
            Kod1 = kod1;
            Kod2 = kod2;
            Kod3 = kod3;
        }

        public int Kod1 { get; set; }

        public int Kod2 { get; set; }

        public int Kod3 { get; set; }

        public string FullCode() => ToString();

        public override string ToString() => ConvertToString(Kod1, Kod2, Kod3);

        /// <summary>
        /// Only a first part with exactly three digits gets a leading zero, e.g. (110, 1, 0) gives
        /// "0110 1 0". Parts of other lengths print unchanged.
        /// </summary>
        private static string ConvertToString(int kod1, int kod2, int kod3)
        {
            var strKod1 = kod1.ToString();
            if (strKod1.Length == 3) strKod1 = "0" + strKod1;
            return $"{strKod1} {kod2} {kod3}";
        }

        public static bool IsValid(string kodUbezpieczenia)
            => IsValid(kodUbezpieczenia, out _, out _, out _);

        /// <summary>
        /// The input must split on single spaces into exactly three tokens: the first 3–4
        /// characters and the next two 1 character each, all parseable as int. For example, "110 1
        /// 0" passes and later prints as "0110 1 0", while "0110  1 0" fails because a double space
        /// makes four tokens.
        /// </summary>
        private static bool IsValid(string kodUbezpieczenia, out int kod1, out int kod2, out int kod3)
        {
            var kod = kodUbezpieczenia?.Split(' ') ?? Array.Empty<string>();
            if (kod.Length != 3 || kod[0].Length < 3 || kod[0].Length > 4 || kod[1].Length != 1 || kod[2].Length != 1
                || !kod.All(e => int.TryParse(e, out _)))
            {
                // Out parameters must be assigned on every path, so -1 fills them on failure.
                kod1 = -1; kod2 = -1; kod3 = -1;
                return false;
            }

            // Convert.ToInt32 is reached only after every token has passed int.TryParse.
            var intKod = kod.Select(e => Convert.ToInt32(e)).ToArray();
            kod1 = intKod[0]; kod2 = intKod[1]; kod3 = intKod[2];
            return true;
        }
        /// <summary>
        /// Compares against the other object's ToString, so a plain string in canonical form such
        /// as "0110 1 0" also counts as equal.
        /// </summary>
        public override bool Equals(object obj)
            => ToString().Equals(obj?.ToString());

        /// <summary>
        /// Hashing the same string that Equals compares keeps equal codes in the same hash bucket.
        /// </summary>
        public override int GetHashCode()
            => ToString().GetHashCode();

        /// <summary>
        /// Ordering follows string comparison of the text forms, not numeric order of the parts.
        /// </summary>
        int IComparable.CompareTo(object obj)
            => ToString().CompareTo(obj?.ToString());

        int IComparable<KodUbezpieczenia>.CompareTo(KodUbezpieczenia other)
            => ToString().CompareTo(other?.ToString());

        bool IEquatable<KodUbezpieczenia>.Equals(KodUbezpieczenia other)
            => ToString().Equals(other?.ToString());

        /// <summary>
        /// Implicit conversion from string throws ArgumentException when the text is not a valid
        /// code.
        /// </summary>
        public static implicit operator KodUbezpieczenia(string kodUbezpieczenia)
            => new KodUbezpieczenia(kodUbezpieczenia);

        public static implicit operator string(KodUbezpieczenia kodUbezpieczenia)
        => kodUbezpieczenia.ToString();

        /// <summary>
        /// Two nulls are equal, and a null with a non-null is not. Otherwise this falls back to the
        /// string-based Equals.
        /// </summary>
        public static bool operator ==(KodUbezpieczenia kod1, KodUbezpieczenia kod2)
            => ReferenceEquals(kod1, null) && ReferenceEquals(kod2, null) ||
            !ReferenceEquals(kod1, null) && !ReferenceEquals(kod2, null) && kod1.Equals(kod2);

        public static bool operator !=(KodUbezpieczenia kod1, KodUbezpieczenia kod2)
            => !(kod1 == kod2);




        /// <summary>
        /// Serializes a code as its canonical string instead of an object with three numeric
        /// properties.
        /// </summary>
        internal class KodUbezpieczeniaJsonConverter : JsonConverter
        {
            public override bool CanConvert(Type objectType)
                => objectType == typeof(KodUbezpieczenia);

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                var kodUbezpieczenia = (KodUbezpieczenia)value;
                writer.WriteValue(kodUbezpieczenia.ToString());
            }

            /// <summary>
            /// Goes through the validating string constructor, so a malformed or null token makes
            /// deserialization throw.
            /// </summary>
            public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
                                            JsonSerializer serializer)
                => new KodUbezpieczenia((string)reader.Value);
        }
    }

    /// <summary>
    /// Holds an optional code plus info. Equality and hashing look only at the code, not at Info.
    /// </summary>
    [Serializable]
    public class KodUbezpieczeniaData : IKodUbezpieczeniaData, IComparable, IComparable<KodUbezpieczeniaData>, IEquatable<KodUbezpieczeniaData>
    {
        public KodUbezpieczeniaData()
        {
        }

        public KodUbezpieczeniaData(int kod1, int kod2, int kod3)
        {
            Kod = new KodUbezpieczenia(kod1, kod2, kod3);
        }

        public KodUbezpieczeniaData(string kodUbezpieczenia)
        {
            Kod = new KodUbezpieczenia(kodUbezpieczenia);
        }

        public KodUbezpieczeniaData(IKodUbezpieczenia kodUbezpieczenia)
            : this()
        {
            Kod = new KodUbezpieczenia(kodUbezpieczenia);
        }

        /// <summary>
        /// _kodString always mirrors _kod. Both setters update the pair together.
        /// </summary>
        private KodUbezpieczenia _kod;
        private string _kodString;
        [JsonIgnore]
        public KodUbezpieczenia Kod
        {
            get => _kod;
            set
            {
                _kod = value;
                _kodString = value?.ToString();
            }
        }

        /// <summary>
        /// JSON reads and writes the code under the name "Kod" through this string. A null, empty
        /// or whitespace value clears both fields, and other text must parse or it throws.
        /// </summary>
        [JsonProperty("Kod")]
        protected string KodString
        {
            get => _kodString;
            set
            {
                var isEmpty = string.IsNullOrWhiteSpace(value);
                _kod = isEmpty ? default(KodUbezpieczenia) : new KodUbezpieczenia(value);
                _kodString = isEmpty ? default(string) : value;
            }
        }

        [JsonProperty]
        public KodUbezpieczeniaInfo Info { get; set; }

        IKodUbezpieczenia IKodUbezpieczeniaData.Kod => Kod;

        IKodUbezpieczeniaInfo IKodUbezpieczeniaData.Info => Info;

        /// <summary>
        /// Stores a new copy of the given info, so later changes to the source object do not show
        /// through here.
        /// </summary>
        public void ApplyInfo(IKodUbezpieczeniaInfo info)
            => Info = info == null ? default : new KodUbezpieczeniaInfo(info);

        /// <summary>
        /// Joins the trimmed code and info with one space and drops whichever part is blank. For
        /// example, a code with all-null info gives just "0110 1 0", because the info prints as
        /// whitespace only.
        /// </summary>
        public override string ToString()
        {
            var isKodEmpty = string.IsNullOrWhiteSpace(Kod?.ToString());
            var isInfoEmpty = string.IsNullOrWhiteSpace(Info?.ToString());

            if (isKodEmpty && isInfoEmpty) return string.Empty;
            if (isKodEmpty) return Info.ToString().Trim();
            if (isInfoEmpty) return Kod.ToString().Trim();

            return Kod.ToString().Trim() + " " + Info.ToString().Trim();
        }

        /// <summary>
        /// Compares only the code text against another data object, a code or a raw string. Two
        /// data objects without codes are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is KodUbezpieczeniaData data) return string.Equals(Kod?.ToString(), data.Kod?.ToString());
            if (obj is KodUbezpieczenia kod) return string.Equals(Kod?.ToString(), kod.ToString());
            if (obj is string str) return string.Equals(Kod?.ToString(), str);
            return false;
        }

        /// <summary>
        /// Uses the code's string hash, matching Equals, and 0 when there is no code.
        /// </summary>
        public override int GetHashCode()
            => Kod?.GetHashCode() ?? 0;

        int IComparable<KodUbezpieczeniaData>.CompareTo(KodUbezpieczeniaData other)
            => ((IComparable)this).CompareTo(other);

        /// <summary>
        /// Objects of any other type sort as greater than this one.
        /// </summary>
        int IComparable.CompareTo(object obj)
        {
            if (obj is KodUbezpieczenia kod) return ((IComparable<KodUbezpieczenia>)Kod).CompareTo(kod);
            if (obj is KodUbezpieczeniaData data) return ((IComparable<KodUbezpieczenia>)Kod).CompareTo(data.Kod);
            if (obj is string str) return Kod.ToString().CompareTo(str);
            return -1;
        }

        bool IEquatable<KodUbezpieczeniaData>.Equals(KodUbezpieczeniaData other)
            => Equals(other);

        public static implicit operator KodUbezpieczeniaData(string kodUbezpieczenia)
            => new KodUbezpieczeniaData { Kod = new KodUbezpieczenia(kodUbezpieczenia) };

        public static bool operator ==(KodUbezpieczeniaData data1, KodUbezpieczeniaData data2)
            => ReferenceEquals(data1, null) && ReferenceEquals(data2, null) ||
               !ReferenceEquals(data1, null) && !ReferenceEquals(data2, null) && data1.Equals(data2);

        public static bool operator !=(KodUbezpieczeniaData data1, KodUbezpieczeniaData data2)
            => !(data1 == data2);
    }

    /// <summary>
    /// Free-text details and classification values attached to an insurance code.
    /// </summary>
    [Serializable]
    public class KodUbezpieczeniaInfo : IKodUbezpieczeniaInfo
    {
        public KodUbezpieczeniaInfo()
        {
        }

        public KodUbezpieczeniaInfo(IKodUbezpieczeniaInfo info)
            : this()
        {
            Info1 = info.Info1;
            Info2 = info.Info2;
            Info3 = info.Info3;
            // ToList makes an independent list, so the copy does not share the source collection.
            TypyTrzeciodluznika = info.TypyTrzeciodluznika?.ToList();
            RencistaEmeryt = info.RencistaEmeryt;
        }

        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public List<Domain.SprawyKomornicze.ETypTrzeciodluznika> TypyTrzeciodluznika { get; set; }

        /// <summary>
        /// Exposes a read-only wrapper over the same list, so callers using the interface cannot
        /// add or remove items.
        /// </summary>
        IReadOnlyCollection<Domain.SprawyKomornicze.ETypTrzeciodluznika> IKodUbezpieczeniaInfo.TypyTrzeciodluznika
            => TypyTrzeciodluznika?.AsReadOnly();

        public Domain.Zus.ERencistaEmeryt RencistaEmeryt { get; set; }

        /// <summary>
        /// Null parts become empty strings, so an empty info prints as two spaces, which
        /// KodUbezpieczeniaData treats as blank.
        /// </summary>
        public override string ToString()
            => Info1 + " " + Info2 + " " + Info3;
    }
}
