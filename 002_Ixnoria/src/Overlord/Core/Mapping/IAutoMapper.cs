/*
 * Maps a source to a destination type, either creating a new result or filling a supplied one.
 */
namespace Ixnoria.Overlord.Core.Mapping
{
    public interface IAutoMapper
    {
        TDestination Map<TSource, TDestination>(TSource source);

        TDestination Map<TSource, TDestination>(TSource source, TDestination destination);
    }
}
