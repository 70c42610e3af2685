/*
 * Tracks a Referer string and whether it is set. UpdateReferer updates both from a request's
 * ZusRequestMetadata attribute.
 */
using Ixnoria.Zusilla.Http.Attributes;

namespace Ixnoria.Zusilla.Http.Services
{
    internal interface IZusRefererHandler
    {
        bool IsRefererSet { get; set; }
        string Referer { get; set; }

        void UpdateReferer(ZusRequestMetadataAttribute zusRequestMetadata);
    }
}
