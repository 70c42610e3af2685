using System.ComponentModel;
using System.Resources;

namespace Ixnoria.Common.Shared.Abstractions
{
    /// <summary>
    /// A description read from the resource named by resourceType, under resourceKey.
    /// </summary>
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        private readonly string _resourceKey;
        private readonly ResourceManager _resourceManager;

        public LocalizedDescriptionAttribute(string resourceKey, Type resourceType)
        {
            _resourceKey = resourceKey;
            _resourceManager = new ResourceManager(resourceType);
        }

        public override string Description => _resourceManager.GetString(_resourceKey);
    }
}
