/*
 * Copies, reloads and prunes ICollection instances. The copy and reload methods take the
 * collection type and its element type as separate type parameters; T cannot be inferred from the
 * constraint, so callers must name both. The removal methods select elements with a predicate,
 * then call Remove, which deletes an element by the collection's own equality. They return the
 * same instance so calls can be chained.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions;

namespace Ixnoria.Utils.ExtensionMethods
{
    public static class ICollectionExt
    {
        /// <summary>
        /// Makes a shallow copy: the new collection holds the same element references.
        /// </summary>
        public static U CopyCollection<U, T>(this U collection) where U : ICollection<T>, new()
        {
            U result = new U();
            foreach (var item in collection)
            {
                result.Add(item);
            }

            return result;
        }

        public static U CopyCollectionCloneElements<U, T>(this U collection) where U : ICollection<T>, new() where T : ICloneable<T>
        {
            U result = new U();
            foreach (var item in collection)
            {
                // Each element is replaced by the result of its MakeClone, so the copy does not
                // share those elements.
                result.Add(item.MakeClone());
            }

            return result;
        }

        public static void LoadNewSetOfElements<U, T>(this U collectionToChange, U collectionToTakeFrom) where U : ICollection<T>
        {
            // Clear runs first, so passing the same instance as both arguments leaves it empty.
            collectionToChange.Clear();
            foreach (var item in collectionToTakeFrom)
            {
                collectionToChange.Add(item);
            }
        }

        public static ICollection<T> RemoveFirst<T>(this ICollection<T> collection, Func<T, bool> predicate)
        {
            // With no match, FirstOrDefault returns default(T), so Remove runs only when a
            // match exists.
            T item = collection.FirstOrDefault(predicate);
            if (collection.Any(predicate))
                collection.Remove(item);
            return collection;
        }

        public static ICollection<T> RemoveSingle<T>(this ICollection<T> collection, Func<T, bool> predicate)
        {
            // SingleOrDefault throws InvalidOperationException when more than one element matches,
            // so this enforces at most one match.
            T item = collection.SingleOrDefault(predicate);
            if (collection.Any(predicate))
                collection.Remove(item);
            return collection;
        }

        public static ICollection<T> RemoveAll<T>(this ICollection<T> collection, Func<T, bool> predicate)
        {
            // The matches are copied to an array before removing, because removing while Where is
            // still enumerating the collection would throw for List and similar types.
            T[] items = collection.Where(predicate).ToArray();
            foreach (T item in items)
            {
                collection.Remove(item);
            }

            return collection;
        }
    }
}
