/*
 * Fetches all bailiff cases as CSV text from an admin endpoint of the license server and decrypts
 * that text on the client. Only a successful response is decrypted; a failed one goes back to the
 * caller untouched.
 */
using Ixnoria.Utils.Encryption;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Optional.Unsafe;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class GetAllBailiffCasesCsvRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected GetAllBailiffCasesCsvRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<string>> GetAllBailiffCasesCsvAsync()
        {
            ServerResponse<string> encryptedResponse = await _manager.MakeRequest<string>
            (
                endpoint: EndpointAssociator.Management_admin_get_all_bailiff_cases_csv,
                parameters: null,
                httpMethod: HttpMethod.Get
            );

            string decryptedCsvString;
            // Decryption runs only on success, where the payload is read with ValueOrDefault.
            if (encryptedResponse.IsSuccessful)
            {
                decryptedCsvString = AesEncryptor.Default.Decrypt(encryptedResponse.Data.ValueOrDefault());

                // A new success response carries the plain CSV and keeps the original RequestId,
                // so the reply can still be matched to its request.
                return ServerResponse<string>.Success(decryptedCsvString, encryptedResponse.RequestId);
            }
            else
                return encryptedResponse;
        }
    }
}
