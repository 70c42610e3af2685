using Ixnoria.Common.Log;
using Ixnoria.Utils.Encryption;
using Ixnoria.Utils.Serialization;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.SharedSetting
{
    /// <summary>
    /// Reads and writes organisation-wide settings as JSON strings through the server, optionally
    /// encrypted.
    /// </summary>
    internal class OrganizationSettingHandler : ILoggable, IOrganizationSettingHandler
    {
        private readonly GetOrganizationSettingRequest _getOrganizationSettingRequest;
        private readonly AddOrganizationSettingRequest _addOrganizationSettingRequest;

        public OrganizationSettingHandler(IServerRequestProvider serverRequestProvider)
        {
            _getOrganizationSettingRequest = serverRequestProvider.ProvideRequest<GetOrganizationSettingRequest>();
            _addOrganizationSettingRequest = serverRequestProvider.ProvideRequest<AddOrganizationSettingRequest>();
        }

        /// <summary>
        /// Aktualizuje wartość ustawienia dostępnego dla wszystkich użytkowników w danej organizacji
        /// </summary>
        /// <param name="isEncoded">Ustaw na true, gdy w value przekazywane są dane wrażliwe</param>
        public async Task UpdateSettingAsync<T>(string name, T value, bool isEncoded = false)
        {
            // A missing or failed read gives null here, so the setting is created rather than
            // updated.
            var setting = (await _getOrganizationSettingRequest.GetOrganizationSettingAsync(name)).GetDataOrDefault();
            string jsonSetting = JsonSerialization.Default.SerializeWithDefaultSettings(value);

            if (isEncoded)
            {
                // The stored value is the encrypted JSON text, so GetSettingAsync must be called
                // with the same isEncoded flag to read it back.
                jsonSetting = AesEncryptor.Default.Encrypt(jsonSetting);
            }

            if (setting == null)
            {
                setting = new WebServers.Models.ApplicationServer.OrganizationSettingViewModel()
                {
                    Name = name,
                    Value = jsonSetting
                };
            }
            else if (setting.Value == jsonSetting) return;

            setting.Value = jsonSetting;
            var response = await _addOrganizationSettingRequest.AddOrganizationSettingAsync(setting);
            // A failed save is only logged, never thrown, so callers cannot tell whether the value
            // was stored.
            this.Log(response.IsSuccessful ? response.Data.ValueOr("setting saved") : response.Error.UserFriendlyMessage, "UpdateSetting");
        }

        /// <summary>
        /// Pobiera wartość ustawienia dostępnego dla wszystkich użytkowników w danej organizacji
        /// </summary>
        /// <param name="isEncoded">Ustaw na true, gdy oczekiwana wartość zawiera dane wrażliwe</param>
        public async Task<T> GetSettingAsync<T>(string name, bool isEncoded = false)
        {
            var response = await _getOrganizationSettingRequest.GetOrganizationSettingAsync(name);
            // A failed request throws, so it is not taken for a setting the server doesn't have.
            response.ThrowIfFailure();
            var setting = response.GetDataOrDefault();

            // An unknown setting yields default(T), e.g. null for reference types and 0 for int.
            if (setting == null)
                return default;

            var settingValueJson = setting.Value;

            if (isEncoded)
            {
                // Decrypts the stored text before deserialising; a value saved without encryption
                // cannot be read with isEncoded set.
                settingValueJson = AesEncryptor.Default.Decrypt(setting.Value);
            }

            return JsonSerialization.Default.DeserializeWithDefaultSettings<T>(settingValueJson);
        }
    }
}
