/*
 * Wraps a scan key that comes in two internal kinds, one per database, behind one public type with
 * value equality. KKSkanID and KSQLSkanID each hold a document-level id and a scan id and compare
 * both; SkanID keeps one of them in ID and forwards equality to it. Instances come only from the
 * protected internal constructor, which rejects a null key.
 */
#nullable enable
using System;

namespace Ixnoria.Overlord.Abstractions.Identifiers
{
    public partial class SkanID : IEquatable<SkanID>
    {
        /// <summary>
        /// The key of one scan in the KK or KSQL database.
        /// </summary>
        public interface ISkanID
        {
            int SkanId { get; }
        }

        /// <summary>
        /// Key for the KK database; it equals only another KKSkanID whose document id and scan id
        /// both match.
        /// </summary>
        internal  class KKSkanID : ISkanID, IEquatable<KKSkanID>
        {
            public KKSkanID(int dokumentySkanowaneId, int skanId)
            {
                DokumentySkanowaneId = dokumentySkanowaneId;
                SkanId = skanId;
            }

            public int DokumentySkanowaneId { get; }

            public int SkanId { get; }

            public bool Equals(KKSkanID other) => DokumentySkanowaneId == other.DokumentySkanowaneId && SkanId == other.SkanId;

            /// <summary>
            /// The type pattern means a KKSkanID never equals a KSQLSkanID, even with identical
            /// numbers: KK(5, 7) equals KK(5, 7) but not KSQL(5, 7).
            /// </summary>
            public override bool Equals(object? obj) => obj is KKSkanID id && Equals(id);
            public override int GetHashCode() => HashCode.Combine(DokumentySkanowaneId, SkanId);

            /// <summary>
            /// Two nulls or the same reference return true at once; a single null returns false
            /// before Equals could be called on it.
            /// </summary>
            public static bool operator ==(KKSkanID first, KKSkanID second)
            {
                if(first is null && second is null) return true;
                if(ReferenceEquals(first, second)) return true;
                if(first is null || second is null) return false;

                return first.Equals(second);
            }

            public static bool operator !=(KKSkanID first, KKSkanID second) => !(first == second);
        }

        /// <summary>
        /// Same shape as KKSkanID, but for the KSQL database, with its own document-id field and
        /// equality only with its own type.
        /// </summary>
        internal class KSQLSkanID : ISkanID, IEquatable<KSQLSkanID>
        {
            public KSQLSkanID(int skanowanyDokumentId, int skanId)
            {
                SkanowanyDokumentId = skanowanyDokumentId;
                SkanId = skanId;
            }
            public int SkanowanyDokumentId { get; }

            public int SkanId { get; }


            public bool Equals(KSQLSkanID other) => SkanowanyDokumentId == other.SkanowanyDokumentId && SkanId == other.SkanId;

            public override bool Equals(object? obj) => obj is KSQLSkanID id && Equals(id);
            public override int GetHashCode() => HashCode.Combine(SkanowanyDokumentId, SkanId);

            public static bool operator ==(KSQLSkanID first, KSQLSkanID second)
            {
                if(first is null && second is null) return true;
                if(ReferenceEquals(first, second)) return true;
                if(first is null || second is null) return false;

                return first.Equals(second);
            }

            public static bool operator !=(KSQLSkanID first, KSQLSkanID second) => !(first == second);
        }

        internal ISkanID ID { get; }

        protected internal SkanID(ISkanID id)
        {
            ID = id ?? throw new ArgumentNullException(nameof(id));
        }

        /// <summary>
        /// ID is typed as the interface, so this dispatches to the concrete key's Equals(object),
        /// which applies the same-kind check.
        /// </summary>
        public bool Equals(SkanID other)
        {
            return ID.Equals(other.ID);
        }

        public override bool Equals(object? obj)
        {
            if(obj is not SkanID s) return false;
            return Equals(s);
        }

        public override int GetHashCode()
        {
            // Mixes the hash of the runtime type with the hash of the inner key.
            return HashCode.Combine(GetType().GetHashCode(), ID?.GetHashCode());
        }


        public static bool operator ==(SkanID first, SkanID second)
        {
            if(first is null && second is null)
                return true;

            if(ReferenceEquals(first, second))
                return true;

            if(first is null || second is null)
                return false;

            return first.Equals(second);
        }

        public static bool operator !=(SkanID first, SkanID second) => !(first == second);
    }
}
