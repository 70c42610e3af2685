using Ixnoria.Common.Log;
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Net;

namespace Ixnoria.Launcher.Common
{
    public static class InternetTime
    {
        /// <summary>
        /// Returns the internet time, or if it's not accessible, the current PC time.
        /// </summary>
        public static DateTime GetCurrentTime()
        {
            try
            {
                using (var response = WebRequest.Create("http://www.microsoft.com").GetResponse())
                {
                    //Store response Headers in NameValueCollection
                    NameValueCollection headers = response.Headers;

                    // The header is parsed as GMT. With AssumeUniversal alone the result is
                    // converted to local time, matching the DateTime.Now fallback. A missing
                    // header makes ParseExact throw, which also falls back.
                    DateTime responseDate = DateTime.ParseExact(headers["date"], "ddd, dd MMM yyyy HH:mm:ss 'GMT'", CultureInfo.InvariantCulture.DateTimeFormat, DateTimeStyles.AssumeUniversal);

                    return responseDate;
                }
            }
            catch (Exception exception)
            {
                ActiveLogger.Instance.LogError(exception);

                //return machine time
                return DateTime.Now;
            }
        }
    }
}
