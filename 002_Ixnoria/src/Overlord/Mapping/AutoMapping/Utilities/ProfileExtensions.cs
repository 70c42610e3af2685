/*
 * Adds a mapping-expression extension that pairs destination and source properties whose names
 * match once underscores are stripped and case is lowered, and registers each pair as an explicit
 * member mapping.
 */
using AutoMapper;
using System.Linq;
using System.Reflection;

namespace Ixnoria.Overlord.Mapping.AutoMapping.Utilities
{
    internal static class ProfileExtensions
    {
        /// <summary>
        /// Maps each destination property from the source property whose name matches when underscores and case are ignored.
        /// </summary>
        public static IMappingExpression<TSource, TDestination> IgnoreUnderscoresInPropertyNames<TSource, TDestination>(this IMappingExpression<TSource, TDestination> expression)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            var sourceProperties = typeof(TSource).GetProperties(flags);
            var destinationProperties = typeof(TDestination).GetProperties(flags);
            foreach (var dstProp in destinationProperties)
            {
                // The first source property with the same normalized name wins; for example,
                // destination First_Name and source firstName both normalize to firstname.
                var matchingSrcProp = sourceProperties.FirstOrDefault(x => NormalizedName(x) == NormalizedName(dstProp));
                if(matchingSrcProp != null)
                    expression.ForMember(dstProp.Name, opt => opt.MapFrom(matchingSrcProp.Name));
            }

            return expression;
        }

        /// <summary>
        /// ToLower uses the current culture's casing rules.
        /// </summary>
        private static string NormalizedName(this PropertyInfo info) => info.Name.Replace("_", string.Empty).ToLower();
    }
}
