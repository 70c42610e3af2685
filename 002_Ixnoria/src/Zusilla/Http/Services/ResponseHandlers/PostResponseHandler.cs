/*
 * Turns raw HTTP responses to POST requests into typed result objects, with one handler class per
 * EZusRequest value named in its RequestHandler attribute. Each overriding handler fills the
 * inherited ResponseData from the response and then returns whatever base.HandleResponseData
 * returns. Classes with empty bodies keep BaseResponseHandler behaviour unchanged. Most handlers
 * decode the body bytes as UTF-8 JSON into a response model. The download handler wraps the raw
 * bytes with a file name. The login handler judges success from the status code and, on 200, from
 * warning text in the returned HTML.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using Ixnoria.Common.Log;
using Ixnoria.Utils;
using Ixnoria.Zusilla.Http.Attributes;
using Ixnoria.Zusilla.Http.Consts;
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Models;
using Ixnoria.Zusilla.Http.Models.ResponseData;
using Ixnoria.Zusilla.Models;
using Ixnoria.Zusilla.Models.Http;
using HtmlAgilityPack;
using Newtonsoft.Json;

namespace Ixnoria.Zusilla.Http.Services.ResponseHandlers
{
    [RequestHandler(EZusRequest.PostCurrencyParams)]
    class PostCurrencyParamsResponseHandler : BaseResponseHandler
    {
    }

    [RequestHandler(EZusRequest.PostDokumentyPrzychodzaceFilter)]
    class PostDokumentyPrzychodzaceFilterResponseHandler : BaseResponseHandler
    {
        /// <summary>
        /// The body bytes are read as UTF-8 before Newtonsoft deserialization. Malformed JSON makes
        /// DeserializeObject throw, and nothing here catches it. The JSON handlers below repeat the
        /// same decode, deserialize and delegate steps.
        /// </summary>
        protected override EResponseResult HandleResponseData(HttpResponseWrapper response)
        {
            var responseContent = Encoding.UTF8.GetString(response.Content);
            ResponseData = JsonConvert.DeserializeObject<DokumentyPrzychodzaceFilterResponse>(responseContent);
            return base.HandleResponseData(response);
        }
    }

    [RequestHandler(EZusRequest.PostDownloadFile)]
    class PostDownloadFileResponseHandler : BaseResponseHandler
    {
        /// <summary>
        /// Injected time source, read only to build the fallback file name.
        /// </summary>
        private readonly IClock _clock;

        public PostDownloadFileResponseHandler(IClock clock)
        {
            _clock = clock;
        }

        protected override EResponseResult HandleResponseData(HttpResponseWrapper response)
        {
            // A missing header gives a default pair whose Value is null, so the ?. chain yields
            // null. The key match is exact and case-sensitive. Splitting attachment;
            // filename="a.pdf" on '=' gives two parts, the second being "a.pdf" with its quotes.
            var contentDisposition = response.ContentHeaders.FirstOrDefault(x => x.Key == "Content-Disposition").Value?.FirstOrDefault()?.Split('=');
            // This fallback name is kept unless the header supplies one. It is zus_ followed by
            // the clock time in yyyyMMdd-HH-mm-ss form.
            var fileName = $"zus_{_clock.Now.ToString("yyyyMMdd-HH-mm-ss")}";
            var reportFilename = false;
            // Only the text between the first and second '=' is used, so a name containing another
            // '=' is cut there. Quotes are trimmed from both ends.
            if (contentDisposition != null && contentDisposition.Length > 1)
            {
                fileName = contentDisposition[1].Trim('"');
                // Set only when the name came from the server, not from the fallback.
                reportFilename = true;
            }

            ResponseData = new DownloadFileResponse(fileName, response.Content, reportFilename);
            return base.HandleResponseData(response);
        }
    }

    [RequestHandler(EZusRequest.PostEksportujDokument)]
    class PostEksportujDokumentResponseHandler : BaseResponseHandler
    {
    }

    [RequestHandler(EZusRequest.PostLoadDokument)]
    class PostLoadDokumentResponseHandler : BaseResponseHandler
    {
        protected override EResponseResult HandleResponseData(HttpResponseWrapper response)
        {
            var responseContent = Encoding.UTF8.GetString(response.Content);
            ResponseData = JsonConvert.DeserializeObject<LoadDokumentResponseData>(responseContent);
            return base.HandleResponseData(response);
        }
    }

    [RequestHandler(EZusRequest.PostLogin)]
    class PostLoginResponseHandler : BaseResponseHandler
    {
        /// <summary>
        /// Only these two codes pass. HandleResponseData is where they are told apart.
        /// </summary>
        protected override bool IsStatusCodeValid(HttpStatusCode statusCode)
        {
            //if document status is 200 it means that invalid credentials was received
            //if document status is 302 it means that login was successfull
            return statusCode == HttpStatusCode.Found || statusCode == HttpStatusCode.OK;
        }

        protected override EResponseResult HandleResponseData(HttpResponseWrapper response)
        {
            // A 200 page is inspected for warnings, and a null HtmlDocument there still counts as
            // success. The only other accepted code, 302, is success with no message.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                ResponseData = ContainsInvalidCredentials(response.HtmlDocument);
            }
            else
            {
                ResponseData = new LoginResponseData(ELoginResult.Success, null);
            }

            return base.HandleResponseData(response);
        }

        /// <summary>
        /// Maps the warning text on the returned login page to an ELoginResult and carries the
        /// decoded text as the message.
        /// </summary>
        private static LoginResponseData ContainsInvalidCredentials(HtmlDocument document)
        {
            if (document == null)
            {
                return new LoginResponseData(ELoginResult.Success, null);
            }

            // Looks only at direct children of the element with id Tabsy that carry class txtRed,
            // then at their direct children with class PochodneSB. It takes the first match's
            // inner HTML, and with no match warningValues is null.
            var warningValues = document.GetElementbyId("Tabsy")
                .ChildNodes
                .Where(x => x.HasClass("txtRed"))
                .SelectMany(x => x.ChildNodes.Where(y => y.HasClass("PochodneSB")))
                .FirstOrDefault()
                ?.InnerHtml;

            // Entities are decoded so the comparisons below see literal characters, such as
            // accented letters, rather than their escaped forms.
            warningValues = System.Web.HttpUtility.HtmlDecode(warningValues);

            const string invalidCredentials = "Wprowadzone dane są nieprawidłowe";
            const string accountLocked = "Konto zostało zablokowane.";

            // The comparisons are exact and ordinal. Extra whitespace, or a missing trailing
            // period on the locked-account text, sends the result to UnknownError.
            if (warningValues == invalidCredentials)
            {
                return new LoginResponseData(ELoginResult.InvalidCredentials, warningValues);
            }
            else if (warningValues == accountLocked)
            {
                return new LoginResponseData(ELoginResult.AccountLocked, warningValues);
            }
            else
            {
                // This branch is also reached when no warning element was found. The null text
                // then adds nothing to the log message, and UnknownError is returned with a null
                // message.
                ActiveLogger.Instance.LogWarning(ErrorMessageConsts.UnspecifiedErrorWarningFromWebsite + warningValues, nameof(PostLoginResponseHandler), nameof(ContainsInvalidCredentials));
                return new LoginResponseData(ELoginResult.UnknownError, warningValues);
            }
        }
    }

    [RequestHandler(EZusRequest.PostLogout)]
    class PostLogoutResponseHandler : BaseResponseHandler
    {
    }

    [RequestHandler(EZusRequest.PostPobierzInformacje)]
    class PostPobierzInformacjeResponseHandler : BaseResponseHandler
    {
        protected override EResponseResult HandleResponseData(HttpResponseWrapper response)
        {
            var responseContent = Encoding.UTF8.GetString(response.Content);
            ResponseData = JsonConvert.DeserializeObject<PobierzInformacjeResponse>(responseContent);
            return base.HandleResponseData(response);
        }
    }

    [RequestHandler(EZusRequest.PostPodpiszProfilemPUE)]
    class PostPodpiszProfilemPUEResponseHandler : BaseResponseHandler
    {
        protected override EResponseResult HandleResponseData(HttpResponseWrapper response)
        {
            var responseContent = Encoding.UTF8.GetString(response.Content);
            ResponseData = JsonConvert.DeserializeObject<PodpiszPoswiadczeniaResponse>(responseContent);
            return base.HandleResponseData(response);
        }
    }

    [RequestHandler(EZusRequest.PostPoswiadczeniaFilter)]
    class PostPoswiadczeniaFilterResponseHandler : BaseResponseHandler
    {
        protected override EResponseResult HandleResponseData(HttpResponseWrapper response)
        {
            var responseContent = Encoding.UTF8.GetString(response.Content);
            ResponseData = JsonConvert.DeserializeObject<PoswiadczeniaFilterResponse>(responseContent);
            return base.HandleResponseData(response);
        }
    }

    [RequestHandler(EZusRequest.PostProlongSession)]
    class PostProlongSessionResponseHandler : BaseResponseHandler
    {
        protected override EResponseResult HandleResponseData(HttpResponseWrapper response)
        {
            var responseContent = Encoding.UTF8.GetString(response.Content);
            ResponseData = JsonConvert.DeserializeObject<ProlongSessionResponse>(responseContent);
            return base.HandleResponseData(response);
        }
    }

    [RequestHandler(EZusRequest.PostPrzeniesDoArchiwum)]
    class PostPrzeniesDoArchiwumResponseHandler : BaseResponseHandler
    {
        protected override EResponseResult HandleResponseData(HttpResponseWrapper response)
        {
            var responseContent = Encoding.UTF8.GetString(response.Content);
            ResponseData = JsonConvert.DeserializeObject<PrzeniesDoArchiwumResponse>(responseContent);
            return base.HandleResponseData(response);
        }
    }

    [RequestHandler(EZusRequest.PostPrzywrocRole)]
    class PostPrzywrocRoleResponseHandler : BaseResponseHandler
    {
        protected override EResponseResult HandleResponseData(HttpResponseWrapper response)
        {
            var responseContent = Encoding.UTF8.GetString(response.Content);
            ResponseData = JsonConvert.DeserializeObject<PrzywrocRoleResponse>(responseContent);
            return base.HandleResponseData(response);
        }
    }

    [RequestHandler(EZusRequest.PostSessionLifespan)]
    class PostSessionLifespanResponseHandler : BaseResponseHandler
    {
        protected override EResponseResult HandleResponseData(HttpResponseWrapper response)
        {
            var responseContent = Encoding.UTF8.GetString(response.Content);
            ResponseData = JsonConvert.DeserializeObject<SessionLifespanResponse>(responseContent);
            return base.HandleResponseData(response);
        }
    }

    [RequestHandler(EZusRequest.PostValidateUDP)]
    class PostValidateUDPResponseHandler : BaseResponseHandler
    {
    }

    [RequestHandler(EZusRequest.PostZmienRole)]
    class PostZmienRoleResponseHandler : BaseResponseHandler
    {
        protected override EResponseResult HandleResponseData(HttpResponseWrapper response)
        {
            var responseContent = Encoding.UTF8.GetString(response.Content);
            ResponseData = JsonConvert.DeserializeObject<ZmienRoleResponse>(responseContent);
            // The base call runs after ResponseData is assigned and supplies the returned
            // EResponseResult.
            return base.HandleResponseData(response);
        }
    }
}
