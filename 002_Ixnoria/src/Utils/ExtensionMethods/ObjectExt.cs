/*
 * Reflection helpers that copy matching properties between objects and read or write non-public
 * members by name. CopyProperties has two public overloads: one takes the types from the objects
 * at run time and the other from generic arguments. Both feed a private worker that pairs
 * properties by name and exact type, and whose failures are logged and rethrown according to two
 * flags. The Get/Set helpers resolve a property on the object's run-time type only. They resolve a
 * field by walking up its base types. They throw ArgumentOutOfRangeException when the member
 * cannot be found.
 */
using System;
using System.Reflection;
using Ixnoria.Common.Log;

namespace Ixnoria.Utils.ExtensionMethods
{
    public static class ObjectExt
    {
        public static void CopyProperties(this object objCopyTo, object objCopyFrom, bool throwExceptionIfError = true, bool logError = true)
        {
            // GetType runs outside the worker's try block, so a null argument throws
            // NullReferenceException whatever the flags say.
            Type typeCopyTo = objCopyTo.GetType();
            Type typeCopyFrom = objCopyFrom.GetType();
            CopyProperties(objCopyTo, objCopyFrom, typeCopyTo, typeCopyFrom, throwExceptionIfError, logError);
        }

        public static void CopyProperties<T_objCopyTo, T_objCopyFrom>(this object objCopyTo, object objCopyFrom, bool throwExceptionIfError = true, bool logError = true)
        {
            // The declared types decide which properties are matched, so properties that exist
            // only on a more derived run-time type are not copied.
            Type typeCopyTo = typeof(T_objCopyTo);
            Type typeCopyFrom = typeof(T_objCopyFrom);
            CopyProperties(objCopyTo, objCopyFrom, typeCopyTo, typeCopyFrom, throwExceptionIfError, logError);
        }

        private static void CopyProperties(object objCopyTo, object objCopyFrom, Type typeCopyTo, Type typeCopyFrom, bool throwExceptionIfError, bool logError)
        {
            try
            {
                // Type.GetProperties with no flags returns only public properties.
                PropertyInfo[] destinationProperties = typeCopyTo.GetProperties();
                PropertyInfo[] sourceProperties = typeCopyFrom.GetProperties();

                foreach (var destinationProperty in destinationProperties)
                {
                    foreach (var sourceProperty in sourceProperties)
                    {
                        bool namePropertyIsTheSame = (destinationProperty.Name == sourceProperty.Name);
                        // Types must be identical: int is not copied to int? and a derived type is
                        // not copied to its base type.
                        bool propertyTypeIsTheSame = (destinationProperty.PropertyType == sourceProperty.PropertyType);
                        if (namePropertyIsTheSame && propertyTypeIsTheSame)
                        {
                            // A read-only destination or an indexer makes SetValue or GetValue
                            // throw. Properties handled before that point stay copied and the rest
                            // are skipped.
                            destinationProperty.SetValue(objCopyTo, sourceProperty.GetValue(objCopyFrom));
                            // Stops at the first matching source property for this destination.
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (logError)
                {
                    ActiveLogger.Instance.LogError(ex, "Błąd związany z kopiowaniem danych w klasie wszystkie.");
                }

                if (throwExceptionIfError)
                {
                    // The rethrow keeps the original stack trace. With throwExceptionIfError
                    // false, the error is swallowed and the copy is left partial.
                    throw;
                }
            }
        }

        public static T GetPrivatePropertyValue<T>(this object obj, string propName)
        {
            // For value types the cast is an unbox, so T must be the exact property type; for
            // example, reading an int as long throws InvalidCastException.
            return (T)obj.GetPrivatePropertyValue(propName);
        }

        public static object GetPrivatePropertyValue(this object obj, string propName)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            // Only the run-time type is searched, so private properties declared on a base class
            // are not found. Same-named properties across the hierarchy can make GetProperty throw
            // AmbiguousMatchException.
            PropertyInfo pi = obj.GetType().GetProperty(propName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (pi == null)
            {
                throw new ArgumentOutOfRangeException("propName", string.Format("Property {0} was not found in Type {1}", propName, obj.GetType().FullName));
            }

            return pi.GetValue(obj, null);
        }

        public static T GetPrivateFieldValue<T>(this object obj, string propName)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            Type t = obj.GetType();
            FieldInfo fi = null;
            // GetField does not return private fields declared on base classes, so the loop climbs
            // BaseType until it finds the name or reaches object. A field in a derived class wins
            // over a same-named one further up.
            while (fi == null && t != null)
            {
                fi = t.GetField(propName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                t = t.BaseType;
            }

            if (fi == null)
            {
                throw new ArgumentOutOfRangeException("propName", string.Format("Field {0} was not found in Type {1}", propName, obj.GetType().FullName));
            }

            return (T)fi.GetValue(obj);
        }

        public static void SetPrivatePropertyValue<T>(this object obj, string propName, T val)
        {
            Type t = obj.GetType();
            PropertyInfo pi = t.GetProperty(propName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (pi == null)
            {
                throw new ArgumentOutOfRangeException("propName", string.Format("Property {0} was not found in Type {1}", propName, obj.GetType().FullName));
            }

            // GetSetMethod(true) also accepts non-public setters. This check turns a get-only
            // property into a clear ArgumentOutOfRangeException before InvokeMember is called.
            if (pi.GetSetMethod(true) == null)
            {
                throw new ArgumentOutOfRangeException("propName", string.Format("Property {0} doesn't have setter in Type {1}", propName, obj.GetType().FullName));
            }

            // When obj holds a boxed value type, only the boxed copy is changed, not the caller's
            // original struct.
            t.InvokeMember(propName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty, null, obj, new object[] { val });
        }

        /// <summary>
        /// A call whose value is typed as object binds here; a more specifically typed value binds
        /// to the generic overload.
        /// </summary>
        public static void SetPrivatePropertyValue(this object obj, string propName, object val)
        {
            Type t = obj.GetType();
            PropertyInfo pi = t.GetProperty(propName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (pi == null)
            {
                throw new ArgumentOutOfRangeException("propName", string.Format("Property {0} was not found in Type {1}", propName, obj.GetType().FullName));
            }

            if (pi.GetSetMethod(true) == null)
            {
                throw new ArgumentOutOfRangeException("propName", string.Format("Property {0} doesn't have setter in Type {1}", propName, obj.GetType().FullName));
            }

            t.InvokeMember(propName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty, null, obj, new object[] { val });
        }

        public static void SetPrivateFieldValue<T>(this object obj, string propName, T val)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            Type t = obj.GetType();
            FieldInfo fi = null;
            while (fi == null && t != null)
            {
                fi = t.GetField(propName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                t = t.BaseType;
            }

            if (fi == null)
            {
                throw new ArgumentOutOfRangeException("propName", string.Format("Field {0} was not found in Type {1}", propName, obj.GetType().FullName));
            }

            // As with properties, setting a field on a boxed struct changes only the box.
            fi.SetValue(obj, val);
        }
    }
}
