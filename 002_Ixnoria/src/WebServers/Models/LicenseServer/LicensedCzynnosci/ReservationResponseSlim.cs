/*
 * Compact reservation result that keeps two identifier lists as compressed strings rather than
 * lists. Each public getter or setter pairs with a private core method, using either a
 * caller-supplied IWebModelsCompressor or WebModelsCompressor.Default. Setters serialize and
 * compress; getters decompress and deserialize. An empty list is stored as null, and a null or
 * whitespace string is read back as null, so an empty list round-trips to null.
 */
using Ixnoria.WebServers.Models.Compression;
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci
{
    [Serializable]
    public class ReservationResponseSlim
    {
        [Obsolete("ID jako GUID, do usunięcia")]
        public virtual Guid ReservationId { get; set; } = Guid.Empty;

        [Newtonsoft.Json.JsonProperty("ReservationIdInt")]
        public virtual int ReservationID { get; set; } = 0;

        /// <summary>
        /// The defaults describe a declined, unfilled response. GrantedAmount -1 on its own keeps
        /// WasReservationGranted false until a real amount is set.
        /// </summary>
        public virtual int GrantedAmount { get; set; } = -1;

        public virtual EReservationResponse ResponseType { get; set; } = EReservationResponse.Declined_UnknownError;

        /// <summary>
        /// Holds the compressed form produced by the setters below. Set it directly only with a
        /// string that the same compressor can decompress.
        /// </summary>
        public virtual string RequestedIdentifiersUsedBeforeCompressed { get; set; } = null;

        public virtual string RequestedNewIdentifiersCompressed { get; set; } = null;

        /// <summary>
        /// Same rule as in ReservationResponse. For example, GrantedAmount 3 with a positive type
        /// gives true, while the default -1 gives false.
        /// </summary>
        public bool WasReservationGranted() => this.GrantedAmount > 0 && this.ResponseType.IsPositive();

        public List<string> GetRequestedIdentifiersUsedBefore(IWebModelsCompressor webModelsCompressor)
        {
            var decompressed = this.GetIdentifiersCore(this.RequestedIdentifiersUsedBeforeCompressed, webModelsCompressor);
            return decompressed;
        }

        /// <summary>
        /// The parameterless overloads use WebModelsCompressor.Default, so read with the same
        /// compressor that wrote the string.
        /// </summary>
        public List<string> GetRequestedIdentifiersUsedBefore()
        {
            var decompressed = this.GetIdentifiersCore(this.RequestedIdentifiersUsedBeforeCompressed, WebModelsCompressor.Default);
            return decompressed;
        }

        public List<string> GetRequestedNewIdentifiers(IWebModelsCompressor webModelsCompressor)
        {
            var decompressed = this.GetIdentifiersCore(this.RequestedNewIdentifiersCompressed, webModelsCompressor);
            return decompressed;
        }

        public List<string> GetRequestedNewIdentifiers()
        {
            var decompressed = this.GetIdentifiersCore(this.RequestedNewIdentifiersCompressed, WebModelsCompressor.Default);
            return decompressed;
        }

        public void SetRequestedIdentifiersUsedBefore(IEnumerable<string> identifiers, IWebModelsCompressor webModelsCompressor)
        {
            this.RequestedIdentifiersUsedBeforeCompressed = this.SetIdentifiersCore(identifiers, webModelsCompressor);
        }

        public void SetRequestedIdentifiersUsedBefore(IEnumerable<string> identifiers)
        {
            this.RequestedIdentifiersUsedBeforeCompressed = this.SetIdentifiersCore(identifiers, WebModelsCompressor.Default);
        }

        public void SetRequestedNewIdentifiers(IEnumerable<string> identifiers, IWebModelsCompressor webModelsCompressor)
        {
            this.RequestedNewIdentifiersCompressed = this.SetIdentifiersCore(identifiers, webModelsCompressor);
        }

        public void SetRequestedNewIdentifiers(IEnumerable<string> identifiers)
        {
            this.RequestedNewIdentifiersCompressed = this.SetIdentifiersCore(identifiers, WebModelsCompressor.Default);
        }

        /// <summary>
        /// Returns null, not an empty list, when nothing was stored.
        /// </summary>
        private List<string> GetIdentifiersCore(string compressedIdentifiers, IWebModelsCompressor webModelsCompressor)
        {
            var identifiersOrNull = string.IsNullOrWhiteSpace(compressedIdentifiers)
                                    ? null
                                    : webModelsCompressor.DecompressAndDeserialize<List<string>>(compressedIdentifiers);

            return identifiersOrNull;
        }
        
        private string SetIdentifiersCore(IEnumerable<string> identifiers, IWebModelsCompressor webModelsCompressor)
        {
            // Materializes the sequence once, before counting and compressing it.
            var identifierz = identifiers.ToListSafe(false);
            // Zero identifiers skip the compressor entirely and clear the stored string to null.
            var compressedIdentifierz = identifierz.Count is 0
                                        ? null
                                        : webModelsCompressor.SerializeAndCompress(identifierz);

            return compressedIdentifierz;
        }
    }
}
