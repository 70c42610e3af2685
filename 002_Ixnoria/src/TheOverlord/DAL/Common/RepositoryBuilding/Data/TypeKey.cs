/*
 * Value-style key pairing a Type with a round number, so one type can appear once per round as a
 * dictionary or set key.
 */
using System;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data
{
    public class TypeKey
    {
        public TypeKey(Type type, int round)
        {
            Type = type;
            Round = round;
        }

        public Type Type { get; set; }
        public int Round { get; set; }

        public override bool Equals(object obj)
        {
            var key = obj as TypeKey;
            var isTheType = key != null;

            var result = isTheType && Equals(key);

            return result;
        }

        public bool Equals(TypeKey key)
        {
            // Both fields must match; GetHashCode combines the same two values, keeping hashing
            // consistent with equality.
            var result = Type == key.Type && Round == key.Round;

            return result;
        }

        public override int GetHashCode()
        {
            var result = HashCode.Combine(Type, Round);

            return result;
        }

        public override string ToString()
        {
            var str = $"({Type.Name}, {Round})";

            return str;
        }
    }
}
