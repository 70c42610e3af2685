/*
 * Serializable carrier for adding or updating a supported schema: its hash, main flag, compressed
 * JSON, version string, third-party type and database provider.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
    [Serializable]
    public class AddOrUpdateSupportedSchemaDto
    {
        public virtual string Hash { get; set; }
        public virtual bool IsMain { get; set; }
        public virtual string CompressedJson { get; set; }
        public virtual string OverlordVersion { get; set; }
        public virtual EMelnotor ThirdPartyType { get; set; }
        public virtual EDBProvider DBProvider { get; set; }
    }
}
