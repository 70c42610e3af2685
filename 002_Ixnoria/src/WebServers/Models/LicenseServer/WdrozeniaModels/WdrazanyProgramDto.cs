/*
 * Holds an id in Guid form marked [Obsolete] and in int form, a software Guid and a nullable
 * outcome flag. It implements IWdrazanyProgram.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Wdrozenia;
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels
{
    [Serializable]
    public class WdrazanyProgramDto : IWdrazanyProgram
    {
        private Guid id;
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid Id { get => id; set => id = value; }

        private int intId;

        /// <summary>
        /// Serialized by Newtonsoft.Json under the key IdInt.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IdInt")]
        public int ID { get => intId; set => intId = value; }

        private bool? wasSuccessful;
        /// <summary>
        /// Three states: null, true or false.
        /// </summary>
        public bool? WasSuccessful { get => wasSuccessful; set => wasSuccessful = value; }

        private Guid softwareId;
        public Guid SoftwareId { get => softwareId; set => softwareId = value; }
    }
}
