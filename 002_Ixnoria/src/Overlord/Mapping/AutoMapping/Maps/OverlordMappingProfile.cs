/*
 * Empty abstract AutoMapper profile base that AdnotacjaMap derives from.
 */
using AutoMapper;

namespace Ixnoria.Overlord.Mapping.AutoMapping.Maps
{
    public abstract class OverlordMappingProfile : Profile
    {
        protected OverlordMappingProfile()
        {
        }
    }
}
