/*
 * Extends the base response pipeline for HTML responses. After the status and presence checks
 * pass, it requires a parsed document and lets subclasses flag error messages. It then looks for a
 * JSON script element in the page body. When that element is found, its first two attribute values
 * become a GetResponseData, and the base Success is returned whether or not it was found.
 */
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Models;
using Ixnoria.Zusilla.Http.Models.ResponseData;
using HtmlAgilityPack;
using System.Linq;

namespace Ixnoria.Zusilla.Http.Services
{
    internal abstract class GetResponseHandler : BaseResponseHandler
    {
        protected override EResponseResult HandleResponseData(HttpResponseWrapper response)
        {
            var document = response.HtmlDocument;

            if (!IsContentDataValid(document))
            {
                return HandleUnexpectedContentData(response);
            }

            if (HasContentErrorMessages(document))
            {
                return HandleContentErrorMessages(response);
            }

            // Only direct children are searched: html under the root, body under html, then a
            // script with exactly two attributes whose first value is application/json. A missing
            // level yields null through the ?. chain.
            var data = response.HtmlDocument.DocumentNode.ChildNodes
                .FirstOrDefault(x => x.Name == "html")
                ?.ChildNodes
                .FirstOrDefault(x => x.Name == "body")
                ?.ChildNodes
                .FirstOrDefault(x => x.Name == "script" && x.Attributes.Count == 2 && x.Attributes[0].Value == "application/json");

            // A page without that script still returns Success and leaves ResponseData untouched,
            // so callers needing data must check it separately, as HasRequestFailed does.
            if (data is null)
            {
                return base.HandleResponseData(response);
            }

            // Attribute position decides the arguments: index 0 is the attribute that matched
            // application/json, and index 1 is the other attribute.
            ResponseData = new GetResponseData(data.Attributes[0].Value, data.Attributes[1].Value);
            return base.HandleResponseData(response);
        }

        protected virtual bool IsContentDataValid(HtmlDocument document)
        {
            if (document is null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// By default no page is treated as containing error messages.
        /// </summary>
        protected virtual bool HasContentErrorMessages(HtmlDocument document)
        {
            return false;
        }

        protected virtual EResponseResult HandleUnexpectedContentData(HttpResponseWrapper response)
        {
            return EResponseResult.ErrorUnexpectedContentData;
        }

        protected virtual EResponseResult HandleContentErrorMessages(HttpResponseWrapper response)
        {
            return EResponseResult.ErrorResponseContainsErrorMessage;
        }
    }
}
