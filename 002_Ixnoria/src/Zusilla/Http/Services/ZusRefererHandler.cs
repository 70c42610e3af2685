/*
 * Remembers the address of the latest request whose metadata lets it become the referer, for
 * ZusRequestCreator to send on later requests.
 */
using Ixnoria.Zusilla.Http.Attributes;

namespace Ixnoria.Zusilla.Http.Services
{
    internal class ZusRefererHandler : IZusRefererHandler
    {
        private bool _isRefererSet;
        public bool IsRefererSet
        {
            get { return _isRefererSet; }
            set { _isRefererSet = value; }
        }

        private string _referer;
        public string Referer
        {
            get { return _referer; }
            set { _referer = value; }
        }

        public void UpdateReferer(ZusRequestMetadataAttribute zusRequestMetadata)
        {
            // A request that cannot become a referer leaves the previous referer unchanged. Once
            // set, IsRefererSet stays true unless it is assigned from outside.
            if (zusRequestMetadata.CanBecomeReferer)
            {
                Referer = zusRequestMetadata.Address;
                IsRefererSet = true;
            }
        }
    }
}
