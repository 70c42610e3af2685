/*
 * Keeps one GUID key in step between a per-user file in the local application data folder and the
 * first row of the database's Klucz table, and hands it out as a compact uppercase string. GetKey
 * runs ValidateKey on first use and whenever the organization/user pair has changed since the last
 * validation. ValidateKey creates, copies or overwrites so that both stores end up holding the
 * same value. The fields _lastLoggedUser and _isKeyValidated carry that state between calls, and
 * the returned key is always read back from the file.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.DAL.Models.Launcher;
using Ixnoria.Common.Log;

using Ixnoria.Launcher.Common.Configuration;

using Microsoft.EntityFrameworkCore;

using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Applications
{
    internal class EncryptionKeyHandler : ILoggable, IEncryptionKeyHandler
    {
        private readonly IIxnoriaContextFactory _ixnoriaContextFactory;
        private readonly ILauncherConfiguration _launcherConfiguration;

        /// <summary>
        /// Holds the organization/user pair that was current at the last validation. GetKey
        /// compares it with the current pair to decide whether to revalidate.
        /// </summary>
        private string? _lastLoggedUser;
        private bool _isKeyValidated = false;

        public EncryptionKeyHandler(IIxnoriaContextFactory ixnoriaContextFactory, ILauncherConfiguration launcherConfiguration)
        {
            _ixnoriaContextFactory = ixnoriaContextFactory;
            _launcherConfiguration = launcherConfiguration;
        }

        public async Task<string> GetKey()
        {
            // Switching user after validation points GetFilePath at a different file, so that
            // user's file is reconciled before it is read.
            if (!_isKeyValidated || _lastLoggedUser != GetLoggedUser())
            {
                await ValidateKey();
            }

            var key = GetKeyFromFile()!.Value;
            var normalizedKey = GetNormalizedKey(key);

            return normalizedKey;
        }

        public static event Func<string, Task> EncryptionKeysDifferenceAlert;

        /// <summary>
        /// When both stores hold a key, the file value wins: the database row is overwritten with
        /// it. When the two keys match, nothing is written.
        /// </summary>
        private async Task ValidateKey()
        {
            // This is recorded first, so a later change of user is detected even if reconciliation
            // below fails.
            _lastLoggedUser = GetLoggedUser();

            var fileKey = GetKeyFromFile();
            var databaseKey = GetKeyFromDatabase();

            if (!fileKey.HasValue && !databaseKey.HasValue)
            {
                await CreateNewKey();
            }
            else
            {
                if (!fileKey.HasValue && databaseKey.HasValue)
                {
                    CreateKeyFile(databaseKey.Value);
                }

                if (fileKey.HasValue && !databaseKey.HasValue)
                {
                    await InsertKey(fileKey.Value);
                }

                // Equality on two Guid? values compares the underlying GUIDs, and both are present
                // here.
                if (fileKey.HasValue && databaseKey.HasValue && fileKey != databaseKey)
                {
                    this.LogError("Encryption key changed", nameof(ValidateKey), nameof(EncryptionKeyHandler), 67);
                    await EncryptionKeysDifferenceAlert($"Encryption key changed from \"{databaseKey}\" to \"{fileKey}\"");
                    await UpdateKey(fileKey.Value);
                }
            }

            _isKeyValidated = true;
        }

        /// <summary>
        /// The file is written before the database insert.
        /// </summary>
        private async Task CreateNewKey()
        {
            var guid = Guid.NewGuid();
            CreateKeyFile(guid);
            await InsertKey(guid);
        }

        private async Task InsertKey(Guid guid)
        {
            using var ixnoriaContext = _ixnoriaContextFactory.CreateContext(_launcherConfiguration.Settings.IxnoriaDatabaseConfiguration);
            ixnoriaContext.Klucz.Add(new EncryptionKey(guid));
            await ixnoriaContext.SaveChangesAsync();
        }

        private async Task UpdateKey(Guid guid)
        {
            using var ixnoriaContext = _ixnoriaContextFactory.CreateContext(_launcherConfiguration.Settings.IxnoriaDatabaseConfiguration);
            // This changes the same first row that GetKeyFromDatabase reads.
            ixnoriaContext.Klucz.FirstOrDefault()!.Key = guid;
            await ixnoriaContext.SaveChangesAsync();
        }

        private void CreateKeyFile(Guid guid)
        {
            File.WriteAllText(GetFilePath(), guid.ToString());
        }

        private Guid? GetKeyFromFile()
        {
            string filePath = GetFilePath();

            if (!File.Exists(filePath)) return null;

            // Both a missing file and text that isn't a GUID give null. ValidateKey then rewrites
            // the file from the database or from a new key.
            if (Guid.TryParse(File.ReadAllText(filePath), out Guid guid))
            {
                return guid;
            }

            return null;
        }

        private string GetFilePath()
        {
            // The file is named after the organization and user ids, for example "5_12.key", and kept in the local application data folder.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), GetLoggedUser() + ".key");
        }

        private string GetLoggedUser()
        {
            return _launcherConfiguration.Settings.LastOrganizationId + "_" + _launcherConfiguration.Settings.LastUserId;
        }

        private Guid? GetKeyFromDatabase()
        {
            using var ixnoriaContext = _ixnoriaContextFactory.CreateContext(_launcherConfiguration.Settings.IxnoriaDatabaseConfiguration);
            return ixnoriaContext.Klucz.FirstOrDefault()?.Key;
        }

        /// <summary>
        /// For example, "3f2504e0-4f89-11d3-9a0c-0305e82c3301" becomes
        /// "3F2504E04F8911D39A0C0305E82C3301": 32 uppercase hex digits with the dashes removed.
        /// </summary>
        private string GetNormalizedKey(Guid key)
        {
            return key.ToString().Replace("-", string.Empty).ToUpper();
        }
    }
}
