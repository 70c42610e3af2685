/*
 * Posts a migration description to the applications/migrate endpoint and returns the server's
 * string response unchanged; with no try/catch, exceptions from the manager propagate to the
 * caller.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    public class UpdateMigrationRequest : IServerRequest
    {
        private readonly IApplicationAPIManager _manager;

        protected UpdateMigrationRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Because the constructor is protected, an instance always comes from a subclass, which
        /// may override this virtual method.
        /// </summary>
        public virtual async Task<ServerResponse<string>> UpdateMigrationScriptAsync(MigrationViewModel migration)
        {
            var httpResponse = await _manager.MakeRequest<MigrationViewModel, string>(
               path: $"applications/migrate", 
               method: new HttpMethod("POST"), 
               body: migration);

            return httpResponse;
        }
    }
}
