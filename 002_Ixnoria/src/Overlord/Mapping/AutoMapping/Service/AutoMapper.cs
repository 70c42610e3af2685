/*
 * Adapts an injected AutoMapper IMapper to IAutoMapper by forwarding both Map overloads unchanged;
 * both are virtual, so a subclass can override either.
 */
using Ixnoria.Overlord.Core.Mapping;

namespace Ixnoria.Overlord.Mapping.AutoMapping.Service
{
    public class AutoMapper : IAutoMapper
    {
        private readonly global::AutoMapper.IMapper _innerMapper;

        public AutoMapper(global::AutoMapper.IMapper innerMapper) => _innerMapper = innerMapper;

        public virtual TDestination Map<TSource, TDestination>(TSource source) => _innerMapper.Map<TSource, TDestination>(source);

        /// <summary>
        /// Maps onto the caller's existing destination object instead of creating a new one.
        /// </summary>
        public virtual TDestination Map<TSource, TDestination>(TSource source, TDestination destination) => _innerMapper.Map(source, destination);
    }
}
