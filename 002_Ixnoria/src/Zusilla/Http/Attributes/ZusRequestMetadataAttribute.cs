using System;
using Ixnoria.Zusilla.Http.Enums;

namespace Ixnoria.Zusilla.Http.Attributes
{
    /// <summary>
    /// Method and address of one portal request, and whether its page becomes the referer of the
    /// requests that follow.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    internal class ZusRequestMetadataAttribute : Attribute
    {
        public ZusRequestMetadataAttribute(ERequestType type, string address, bool canBecomeReferer)
        {
            Type = type;
            Address = address;
            CanBecomeReferer = canBecomeReferer;
        }

        public ERequestType Type { get; }

        public string Address { get; }

        public bool CanBecomeReferer { get; }
    }
}
