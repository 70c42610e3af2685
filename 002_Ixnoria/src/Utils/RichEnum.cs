/*
 * Wraps an enum value with its type, member name and description, all captured at construction,
 * and converts implicitly to and from Enum.
 */
using EnumsNET;
using System;

namespace Ixnoria.Utils
{
    public sealed class RichEnum : IComparable, IComparable<RichEnum>, IEquatable<RichEnum>
    {
        private readonly Enum _value;
        private readonly Type _enumType;
        private readonly string _enumMemberName;
        private readonly string _description;

        public RichEnum(Enum @enum)
        {
            var type = @enum.GetType();
            // Enum.GetName returns null when the value matches no declared member, such as a
            // combined flags value.
            var name = Enum.GetName(type, @enum);

            _value = @enum;
            _enumType = type;
            _enumMemberName = name;
            _description = EnumExt.Description(@enum, "");
        }

        public Enum Value => _value;

        public Type EnumType => _enumType;

        public string EnumMemberName => _enumMemberName;

        public string Description => _description;

        public string EnumTypeName => EnumType.Name;

        /// <summary>
        /// Description comes first, so an empty one leaves the text starting with " | ".
        /// </summary>
        public override string ToString() => $"{Description} | {EnumTypeName} | {EnumMemberName}";

        int IComparable<RichEnum>.CompareTo(RichEnum other) => Value.CompareTo(other?.Value);

        int IComparable.CompareTo(object obj) => Value.CompareTo(obj);

        bool IEquatable<RichEnum>.Equals(RichEnum other) => Value.Equals(other?.Value);

        public override bool Equals(object obj) => Value.Equals(obj);

        /// <summary>
        /// Hashing and the comparison and equality members all defer to the wrapped Enum value.
        /// </summary>
        public override int GetHashCode() => Value.GetHashCode();

        /// <summary>
        /// Null maps to null in both directions.
        /// </summary>
        public static implicit operator RichEnum(Enum @enum) => @enum != null ? new RichEnum(@enum) : null;

        public static implicit operator Enum(RichEnum @enum) => @enum?.Value;
    }
}
