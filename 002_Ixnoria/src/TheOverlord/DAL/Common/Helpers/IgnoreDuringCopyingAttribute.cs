using System;
using System.Linq;
using System.Reflection;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Utils.Serialization;

#nullable enable

namespace Ixnoria.TheOverlord.DAL.Common.Helpers;

public class IgnoreDuringCopyingAttribute : Attribute{}

public static class FlatCopyCreator
{
    /// <summary>
    /// Copies public properties one level deep; referenced objects and collections are shared with
    /// the original, not cloned.
    /// </summary>
    public static T? CreateCopy<T>(T? objToCopy) where T : class, IDbEntity
    {
        if(objToCopy is null)
           return null;
        
        var copiedType = objToCopy.GetType();
        
        var properties = copiedType.GetProperties();

        // Uses the runtime type, so a derived entity is copied as itself, and it needs a public
        // parameterless constructor.
        var copy = Activator.CreateInstance(copiedType);

        foreach (var property in properties)
        {
            var isIgnored = property
                .GetCustomAttributes()
                .Any(x => x is IgnoreDuringCopyingAttribute);

            if (isIgnored)
            {
                // Ignored properties are set to null explicitly, clearing any value the
                // constructor assigned.
                property.SetValue(copy, null);
                continue;
            }

            var value = property.GetValue(objToCopy);
            
            property.SetValue(copy, value);
        }

        return (T)copy;
    }

    // ReSharper disable once IdentifierTypo
    public static string? SerializeFlatCopy<T>(T? objToSerialize) where T : class, IDbEntity
    {
        // Serializing the flat copy means ignored properties appear as null rather than being
        // followed.
        var objCopy = CreateCopy(objToSerialize);
        var serializedCopy = JsonSerialization.Default.SerializeWithDefaultSettings(objCopy);
        return serializedCopy;
    }
}
