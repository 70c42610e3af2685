using System;
using Ixnoria.Zusilla.Http.Enums;

namespace Ixnoria.Zusilla.Http.Attributes
{
    /// <summary>
    /// Names the portal request a response handler (or the data it reads) belongs to; the handler
    /// factory keys its handlers by it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    internal class RequestHandlerAttribute : Attribute
    {
        public RequestHandlerAttribute(EZusRequest requestType)
        {
            RequestType = requestType;
        }

        public EZusRequest RequestType { get; }
    }
}
