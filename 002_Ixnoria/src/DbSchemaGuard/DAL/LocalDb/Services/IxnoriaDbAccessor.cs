/*
 * Stores and looks up hash values per subject in the Ixnoria database's CustomData table, so a
 * caller can check whether a hash was already reported before reporting it. Each call reads the
 * configuration anew and opens its own context, which is disposed when the call ends.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.DAL.Models.Shared;
using Ixnoria.DbSchemaGuard.Core.Configuration;
using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Services;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.DbSchemaGuard.DAL.LocalDb.Services
{
    internal class IxnoriaDbAccessor : IIxnoriaDbAccessor
    {
        private readonly IConfigService _configService;

        public IxnoriaDbAccessor(
            IConfigService configService
        )
        {
            _configService = configService;
        }

        public async Task<bool> IsHashReportedForSubjectAsync(string hash, string subject)
        {
            var localConfig = await _configService.GetConfigAsync();
            using var context = new IxnoriaContext(localConfig.IxnoriaDbConnectionStringData);
            // A match needs both Data equal to the hash and Subject equal to the subject, so the
            // same hash under another subject counts as unreported.
            var result = await context.CustomData.FirstOrDefaultAsync(x => x.Data == hash && x.Subject == subject);
            return result != null;
        }

        public async Task ReportHashForSubjectAsync(string hash, string subject)
        {
            var localConfig = await _configService.GetConfigAsync();
            using var context = new IxnoriaContext(localConfig.IxnoriaDbConnectionStringData);
            // Inserts a new row with a fresh Guid and UTC time without checking for an existing
            // one, so callers use IsHashReportedForSubjectAsync first to avoid duplicates.
            var dataOject = new CustomData()
            {
                CreationTime = DateTime.UtcNow,
                Data = hash,
                Id = Guid.NewGuid(),
                Subject = subject
            };

            await context.AddAsync(dataOject);
            await context.SaveChangesAsync();
        }
    }
}
