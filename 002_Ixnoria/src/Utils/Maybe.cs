/*
 * An optional value stored as a flag plus a value. An empty Maybe does not always hold default(T):
 * arrays and constructible IList types get an empty instance from TryInstantiateCollection. For
 * example, the Value of an empty Maybe<int[]> is a zero-length array rather than null. Equality
 * ignores whatever an empty Maybe stores.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Ixnoria.Utils;

public struct Maybe<T>
{
    private readonly bool _hasValue;
    private readonly T _value;

    public static Maybe<T> Some(T value, bool someEvenIfNull = false)
    {
        // A null value becomes None unless someEvenIfNull asks for a Some that holds null.
        if (value is not (null) || someEvenIfNull)
        {
            return new Maybe<T>(value, true);
        }

        return None();
    }

    public static Maybe<T> None()
    {
        return new Maybe<T>(default(T), false);
    }

    private Maybe(T value, bool hasValue)
    {
        _hasValue = hasValue;
        _value = hasValue ? value : TryInstantiateCollection();
    }

    /// <summary>
    /// This constructor runs only for new Maybe&lt;T&gt;(); default(Maybe&lt;T&gt;) skips it and
    /// stores default(T) even for collection types.
    /// </summary>
    public Maybe()
    {
        _hasValue = false;
        _value = TryInstantiateCollection();
    }

    public bool HasValue => _hasValue;

    public bool IsEmpty => !HasValue;
    public bool ValueIsNull => _value is null;
    public T Value => _value;



    public override bool Equals(object obj)
    {
        Maybe<T> other;
        if (obj is Maybe<T> maybe)
        {
            other = maybe;
        }
        else
        {
            return false;
        }

        if (this.HasValue == false && other.HasValue == false)
        {
            return true;
        }

        if (this.HasValue && other.HasValue)
        {
            // Null values stored with someEvenIfNull are compared without being dereferenced.
            return EqualityComparer<T>.Default.Equals(this.Value, other.Value);
        }

        return false;
    }

    public override int GetHashCode()
    {
        if (this.HasValue)
        {
            return EqualityComparer<T>.Default.GetHashCode(this.Value);
        }
        
        // Every empty Maybe of one T hashes alike, which matches Equals treating all empty ones as
        // equal.
        return typeof(T).GetHashCode();
    }
    
    
    
    private static T TryInstantiateCollection()
    {
        try
        {
            var type = typeof(T);

            if (typeof(Array).IsAssignableFrom(type))
            {
                object arr = Array.CreateInstance(type.GetElementType(), 0);
                return (T) arr;
            }
            else if (typeof(IList).IsAssignableFrom(type))
            {
                var tp = type;

                // GetConstructors lists public constructors only. When the type can't be built
                // that way, List<> of its element type or first generic argument is used if
                // assignable. A non-generic interface such as IList gives a null argument, so
                // MakeGenericType throws and the catch returns default.
                if (type.IsAbstract || type.IsInterface || !type.GetConstructors().Any(ctor => ctor.GetParameters().Length == 0))
                {
                    var elementType = type.GetElementType() ?? type.GenericTypeArguments.FirstOrDefault();

                    var listType = typeof(List<>).MakeGenericType(elementType);

                    if (type.IsAssignableFrom(listType))
                    {
                        tp = listType;
                    }
                }


                return (T) Activator.CreateInstance(tp, nonPublic: true);
            }
        }
        catch
        { }

        return default(T);
    }
}
