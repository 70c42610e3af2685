/*
 * Runs account session steps as chains of requests through the inherited ProcessRequestAsync,
 * turning each failed step into its own result code. Login loads the login page, posts the
 * credentials, then loads the index page; logout posts the logout, then loads the login page
 * again. Each chain stops at the first failed step.
 */
using Ixnoria.Zusilla.Core.Http;
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Models.FormData;
using Ixnoria.Zusilla.Http.Models.ResponseData;
using Ixnoria.Zusilla.Models.Http;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Http.Services.Actions
{
    internal class ZusAccountAction : BaseZusAction, IZusAccountAction
    {
        public ZusAccountAction(IHttpClientWrapper clientWrapper, IZusRequestCreator requestCreator, 
            IResponseHandlerFactory responseHandlerFactory) : base(clientWrapper, requestCreator, responseHandlerFactory)
        {
        }

        public async Task<ELoginResult> LoginAsync(string login, string password)
        {
            var pageResult = await ProcessRequestAsync(EZusRequest.GetLogin);

            if (pageResult != EResponseResult.Success)
                return ELoginResult.ErrorGettingLoginPage;

            var result = await ProcessRequestAsync<LoginResponseData>(EZusRequest.PostLogin, new LoginFormData(login, password));

            if (result.ResponseResult != EResponseResult.Success)
                return ELoginResult.ErrorPostingLogin;
            // The request can succeed while the server still rejects the login, so the server's
            // own result code is returned unchanged.
            if (result.ResponseData.Result != ELoginResult.Success)
                return result.ResponseData.Result;

            var indexResult = await ProcessRequestAsync(EZusRequest.GetIndex);

            return indexResult != EResponseResult.Success ? ELoginResult.ErrorGettingIndexPage : ELoginResult.Success;
        }

        public async Task<ELogoutResult> LogoutAsync()
        {
            var logoutResult = await ProcessRequestAsync(EZusRequest.PostLogout);

            if (logoutResult != EResponseResult.Success)
                return ELogoutResult.ErrorPostingLogout;

            // Logout counts as successful only once the login page loads again afterwards.
            var loginResult = await ProcessRequestAsync(EZusRequest.GetLogin);

            return loginResult != EResponseResult.Success ? ELogoutResult.ErrorGettingLoginPage : ELogoutResult.Success;
        }

        public async Task<bool> CheckSessionLifespanAsync()
        {
            var sessionLifespanResult = await ProcessRequestAsync<SessionLifespanResponse>(EZusRequest.PostSessionLifespan);

            // The session counts as alive only when the request succeeds and the response does not
            // report it as expired, so any request failure gives false.
            return sessionLifespanResult.ResponseResult == EResponseResult.Success && !sessionLifespanResult.ResponseData.Expired;
        }
    }
}
