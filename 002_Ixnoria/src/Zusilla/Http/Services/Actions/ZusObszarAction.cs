/*
 * Moves the session into the portal area that matches a role. Both public methods post a role
 * request, stop on failure or an Unknown role, and put the returned cookie hash and role into the
 * client's cookie container. They then call GetObszarAsync, which loads that role's area page,
 * stores its session-verify header in the shared header handler and posts currency parameters.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Models;
using Ixnoria.Zusilla.Http.Models.FormData;
using Ixnoria.Zusilla.Http.Models.ResponseData;
using Ixnoria.Zusilla.Http.Services.Utils;
using Ixnoria.Zusilla.Models.Http;
using Microsoft.Extensions.Logging;

namespace Ixnoria.Zusilla.Http.Services.Actions
{
    internal class ZusObszarAction : BaseZusAction, IZusObszarAction
    {
        private IZusHeaderHandler _headerHandler;

        public ZusObszarAction(IZusHeaderHandler headerHandler, IHttpClientWrapper clientWrapper, IZusRequestCreator requestCreator,
            IResponseHandlerFactory responseHandlerFactory)
            : base(clientWrapper, requestCreator, responseHandlerFactory)
        {
            _headerHandler = headerHandler;
        }

        /// <summary>
        /// The role is Unknown only when the first post fails; after that, the server's role is
        /// returned even when a later step fails.
        /// </summary>
        public async Task<(EPrzywrocObszarResult, EKontekstRole)> PrzywrocObszarAsync()
        {
            var przywrocRoleResult =
                await ProcessRequestAsync<PrzywrocRoleResponse>(EZusRequest.PostPrzywrocRole);
            if (HasRequestFailed(przywrocRoleResult))
            {
                return (EPrzywrocObszarResult.ErrorPostingPrzywrocRole, EKontekstRole.Unknown);
            }

            var przywrocRoleData = przywrocRoleResult.ResponseData!;
            if (przywrocRoleData.KontekstRole == EKontekstRole.Unknown)
            {
                return (EPrzywrocObszarResult.UnknownKontekstRole, przywrocRoleData.KontekstRole);
            }

            
            // Added before the area page is requested, so that request and the currency post go
            // out with this cookie in the container.
            _clientWrapper.AddCookieToContainer(przywrocRoleData.CookieHash, przywrocRoleData.Role, WeirdVariables.OBSZARKO_URI);

            // Any non-success code, Unknown or Failed included, becomes ErrorGettingObszarPage.
            var obszarResponseCode = await GetObszarAsync(przywrocRoleData.KontekstRole);
            if (obszarResponseCode != EResponseResult.Success)
            {
                return (EPrzywrocObszarResult.ErrorGettingObszarPage, przywrocRoleData.KontekstRole);
            }

            return (EPrzywrocObszarResult.Success, przywrocRoleData.KontekstRole);
        }

        /// <summary>
        /// Same sequence as PrzywrocObszarAsync, but the wanted role is posted as form data and
        /// only the outcome is returned.
        /// </summary>
        public async Task<ESwitchObszarResult> SwitchObszarAsync(EKontekstRole kontekstRole)
        {
            var zmienRoleResult = await ProcessRequestAsync<ZmienRoleResponse>(EZusRequest.PostZmienRole,
                new ZmienRoleFormData(kontekstRole));

            if (HasRequestFailed(zmienRoleResult))
            {
                return ESwitchObszarResult.ErrorPostingZmienRole;
            }

            var zmienRoleData = zmienRoleResult.ResponseData!;
            // The role reported by the response, not the requested one, picks the cookie and the
            // area page below.
            if (zmienRoleData.KontekstRole == EKontekstRole.Unknown)
            {
                return ESwitchObszarResult.UnknownKontekstRole;
            }


            _clientWrapper.AddCookieToContainer(zmienRoleData.CookieHash, zmienRoleData.Role, WeirdVariables.OBSZARKO_URI);

            var obszarResponseCode = await GetObszarAsync(zmienRoleData.KontekstRole);
            if (obszarResponseCode != EResponseResult.Success)
            {
                return ESwitchObszarResult.ErrorGettingObszarPage;
            }
            
            return ESwitchObszarResult.Success;
        }

        /// <summary>
        /// Returns the first non-success code met, Failed when the page gave no data, otherwise the
        /// currency-params result.
        /// </summary>
        private async Task<EResponseResult> GetObszarAsync(EKontekstRole kontekstRole)
        {
            // Platnik, for example, sends GetObszarPlatnika; any unlisted value such as Unknown
            // sends nothing and yields Unknown, which the next check returns.
            var getObszarResult = kontekstRole switch 
            {
                EKontekstRole.Ubezpieczony => await ProcessRequestAsync<GetResponseData>(EZusRequest.GetObszarUbezpieczonego),
                EKontekstRole.Swiadczeniobiorca => await ProcessRequestAsync<GetResponseData>(EZusRequest.GetObszarSwiadczeniobiorcy),
                EKontekstRole.Platnik => await ProcessRequestAsync<GetResponseData>(EZusRequest.GetObszarPlatnika),
                EKontekstRole.Komornik => await ProcessRequestAsync<GetResponseData>(EZusRequest.GetObszarKomornika),
                EKontekstRole.Ogolna => await ProcessRequestAsync<GetResponseData>(EZusRequest.GetObszarOgolny),
                
                _ => new RequestResult<GetResponseData>(null, EResponseResult.Unknown),
            };
            
            if (getObszarResult.ResponseResult != EResponseResult.Success)
            {
                return getObszarResult.ResponseResult;
            }
            
            // Success without data still fails, because the session-verify header can't be read.
            if (getObszarResult.ResponseData == null)
            {
                return EResponseResult.Failed;
            }

            var getObszarData = getObszarResult.ResponseData!;
            // Stored before the currency-params post is sent.
            _headerHandler.SetHeader(getObszarData.SessionVerifyHeaderName, getObszarData.SessionVerifyHeaderValue);

            // This post's code becomes the method's result.
            return await ProcessRequestAsync(EZusRequest.PostCurrencyParams);
        }
    }
}
