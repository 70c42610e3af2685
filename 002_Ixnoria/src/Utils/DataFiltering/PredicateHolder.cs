/*
 * Holds one filter in three delegate shapes, Func<T, bool>, Predicate<T> and Predicate<object>,
 * together with a flag telling whether real filtering is in effect. Instances come only from the
 * two factories: AlwaysTrue, whose delegates accept everything and whose flag is false, or
 * Filtered, which wraps the caller's function and builds an object-typed predicate whose reaction
 * to null and wrong-typed arguments is configurable. Private setters fix the state once a factory
 * returns.
 */
using System;

namespace Ixnoria.Utils.DataFiltering
{
    public sealed class PredicateHolder<T>
    {
        private Func<T, bool> _filteringMethod;
        public Func<T, bool> FilteringMethod
        {
            get { return _filteringMethod; }
            private set { _filteringMethod = value; }
        }

        private Predicate<T> _concretePredicate;
        public Predicate<T> ConcretePredicate
        {
            get { return _concretePredicate; }
            private set { _concretePredicate = value; }
        }

        private Predicate<object> _genericPredicate;
        public Predicate<object> GenericPredicate
        {
            get { return _genericPredicate; }
            private set { _genericPredicate = value; }
        }

        private bool _isFilteringApplied;
        public bool IsFilteringApplied
        {
            get { return _isFilteringApplied; }
            private set { _isFilteringApplied = value; }
        }

        /// <summary>
        /// IsFilteringApplied is false, so callers can skip filtering although all three delegates
        /// still return true.
        /// </summary>
        public static PredicateHolder<T> AlwaysTrue()
        {
            PredicateHolder<T> holder = new PredicateHolder<T>();
            holder.FilteringMethod = x => true;
            holder.ConcretePredicate = (x) => true;
            holder.GenericPredicate = (x) => true;
            holder.IsFilteringApplied = false;
            return holder;
        }

        /// <summary>
        /// With the defaults a wrong-typed argument throws and a null one yields false; a null
        /// filteringMethod is rejected before any delegate is built.
        /// </summary>
        public static PredicateHolder<T> Filtered(Func<T, bool> filteringMethod, EGenericPredicateEgdeCaseBehviour mismatchedTypeBehaviour = EGenericPredicateEgdeCaseBehviour.ThrowException, EGenericPredicateEgdeCaseBehviour argumentNullBehaviour = EGenericPredicateEgdeCaseBehviour.ReturnFalse)
        {
            if (filteringMethod == null)
            {
                throw new ArgumentNullException(nameof(filteringMethod));
            }

            // The Predicate<T> is built from the Func, so both run the same method.
            Predicate<T> concretePredicate = new Predicate<T>(filteringMethod);
            Predicate<object> genericPredicate = CreateGenericPredicate(concretePredicate, mismatchedTypeBehaviour, argumentNullBehaviour);
            PredicateHolder < T > holder = new PredicateHolder<T>();
            holder.FilteringMethod = filteringMethod;
            holder.ConcretePredicate = concretePredicate;
            holder.GenericPredicate = genericPredicate;
            holder.IsFilteringApplied = true;
            return holder;
        }

        private static Predicate<object> CreateGenericPredicate(Predicate<T> concretePredicate, EGenericPredicateEgdeCaseBehviour mismatchedTypeBehaviour, EGenericPredicateEgdeCaseBehviour argumentNullBehaviour)
        {
            // Example for T = string and filter s => s.Length > 2: "abc" gives true, null gives
            // false by default, and 5 throws InvalidOperationException, or gives false under
            // ReturnFalse.
            Predicate<object> genericPredicate = delegate (object obj)
            {
                // Null is handled first because obj.GetType() below cannot run on null.
                if (obj == null)
                {
                    if (argumentNullBehaviour == EGenericPredicateEgdeCaseBehviour.ThrowException)
                    {
                        throw new ArgumentNullException("obj", "Nie podano argumentu");
                    }
                    // Any behaviour value other than ThrowException ends here with false.
                    return false;
                }

                // Assignability check: an instance of a subclass or implementation of T is accepted,
                // just as the cast would accept it.
                Type typeOfObj = obj.GetType();
                Type typeOfConcretePredicateAcceps = typeof(T);
                if (!typeOfConcretePredicateAcceps.IsAssignableFrom(typeOfObj))
                {
                    if (mismatchedTypeBehaviour == EGenericPredicateEgdeCaseBehviour.ThrowException)
                    {
                        throw new InvalidOperationException($"Nie można zastosować filtru do obiektu typu {typeOfObj}. Filtr akceptuje tylko obiekty typu {typeOfConcretePredicateAcceps}");
                    }
                    // Any behaviour value other than ThrowException ends here with false.
                    return false;
                }

                // The cast cannot fail after the check above; exceptions thrown by
                // concretePredicate propagate to the caller.
                T concreteObj = (T)obj;
                bool result = concretePredicate(concreteObj);
                return result;
            };
            return genericPredicate;
        }
    }
}
