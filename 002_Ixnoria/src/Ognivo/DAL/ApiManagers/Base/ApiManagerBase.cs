/*
 * Turns the integer result code of a remote call into a domain error and pulls element text out of
 * XML replies. Derived managers supply the code-to-error table and the fallback errors.
 * ThrowIfNegativeResponse asks GetErrorIfNegativeResponse for an error and throws it when one
 * comes back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Ixnoria.Ognivo.Abstractions.Errors;
using Ixnoria.Ognivo.Core.Configuration;

namespace Ixnoria.Ognivo.DAL.ApiManagers.Base
{
    internal abstract class ApiManagerBase
    {
        protected virtual void ThrowIfNegativeResponse(
            int? returnedCode)
        {
            var error = GetErrorIfNegativeResponse(
                returnedCode);

            if (error.HasValue)
            {
                throw error.Value.ToException();
            }
        }

        /// <summary>
        /// Zero means success and yields null, and a missing code yields the no-response error. Any
        /// other code, positive or negative, yields its table entry or, if it has none, the unknown
        /// error: for example, 7 gives UnknownErrorValue.
        /// </summary>
        protected virtual EOgnivoError? GetErrorIfNegativeResponse(
            int? returnedCode)
        {
            if (returnedCode == 0)
            {
                return null;
            }

            if (!returnedCode.HasValue)
            {
                return NoResponseErrorValue;
            }

            if (ErrorCodesBinding.ContainsKey(returnedCode.Value))
            {
                return ErrorCodesBinding[returnedCode.Value];
            }

            return UnknownErrorValue;
        }

        protected abstract IReadOnlyDictionary<int, EOgnivoError> ErrorCodesBinding { get; }

        protected abstract EOgnivoError UnknownErrorValue { get; }

        protected abstract EOgnivoError NoResponseErrorValue { get; }

        protected string ExtractTextFromXml(
            string xmlText,
            string nodeName)
        {
            XElement xmlDoc = XElement.Parse(xmlText);

            var xNamespace = (XNamespace)"http://www.online.ognivo.pl";

            return xmlDoc.Descendants(xNamespace + nodeName)
                         .FirstOrDefault()
                         ?.Value;
        }
    }
}
