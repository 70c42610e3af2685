/*
 * Links parent and child entities held in the repository by matching integer keys. Each parent
 * receives the array of its matched children and each child the array of its matched parents,
 * through assigner delegates that a subclass supplies. Bind stops early unless both tables hold
 * data and are included. It then collects the selectors and assigners and hands both element sets
 * to BindInternal, which can narrow them with optional predicates, pairs them with a join, and
 * assigns in both directions. Elements with no match get an empty array rather than being skipped.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction
{
    public abstract class BinderBase<T_Config,T_ElementParent,T_ElementChild> : BinderBase<T_Config>
        where T_Config : RepositoryConfig
        where T_ElementParent : IDbEntity
        where T_ElementChild : IDbEntity
    {
        /// <summary>
        /// The parent and child entity types are passed to the base binder, which receives them as
        /// Type values.
        /// </summary>
        protected BinderBase() : base(typeof(T_ElementParent), typeof(T_ElementChild))
        {
        }

        /// <summary>
        /// Elements match when the parent key equals the child key; a null key never matches under
        /// Enumerable.Join, so such an element takes the empty-array path.
        /// </summary>
        protected abstract Func<T_ElementParent, int?> GetParentKeySelector();
        protected abstract Func<T_ElementChild, int?> GetChildKeySelector();


        /// <summary>
        /// W końcowej fazie działania klasy binder wywoływane są te 2 delegates przypisujace dzieci do rodzica i rodzice do dzieci.
        /// To one odpowiadają za rzeczywisty efekt bindowania które ta klasa ma na celu doprowadzić w końcu, od niej samej (klasy binder) zależy tylko logika przypadków brzegowych takich jak brak dzieci albo nie ma istatniego rodzica.
        /// </summary>
        /// <returns></returns>
        protected abstract Action<T_ElementParent, T_ElementChild[]> GetAssignerParentToChild();
        protected abstract Action<T_ElementChild, T_ElementParent[]> GetAssignerChildToParent();



        public override void Bind()
        {
            Repository<T_Config> entireRepo = GetRepository();
            // If either table has no data, nothing is assigned at all, not even empty arrays.
            if (!(entireRepo.ContainsData<T_ElementParent>() && entireRepo.ContainsData<T_ElementChild>()))
                return; 

            SingleTableData<T_ElementParent> parentsDto = this.GetSingleTableData<T_ElementParent>();
            SingleTableData<T_ElementChild> childrensDto = this.GetSingleTableData<T_ElementChild>();

            // Both tables must also be marked as included; otherwise binding is skipped in the
            // same silent way.
            if (!parentsDto.IsIncluded || !childrensDto.IsIncluded)
                return;

            DiagnosticsStopWatch diagnostics = DiagnosticsStopWatch.StartNewIfActive(GetRepository());

            var parentsKeySelector  = GetParentKeySelector();
            var childrenKeySelector = GetChildKeySelector();
            var assignerParentToChild  = GetAssignerParentToChild();
            var assignerChildToParents = GetAssignerChildToParent();

            // Null table contents become empty arrays, so BindInternal never receives null
            // sequences.
            var vparents = parentsDto.GetEmptyArrayIfNull();
            var vchildren = childrensDto.GetEmptyArrayIfNull();

            BindInternal(vparents, vchildren, parentsKeySelector, childrenKeySelector, assignerParentToChild, assignerChildToParents);
            // The measurement is taken after both directions have been assigned and gets the full,
            // unfiltered arrays.
            diagnostics.SaveMeasurementIfActiveAndStop<T_ElementParent, T_ElementChild>(vparents, vchildren);

        }


        /// <summary>
        /// Zwraca delegat nie będący null jeżeli in-class implementacja ma ustalone jakieś ograniczenie na których elementach ma się odbywać bind.
        /// Albo te elementy do bindu w ogóle nie powinny wchodzić gdyż do var parents odsyłano.
        /// </summary>
        /// <returns></returns>
        protected virtual Func<T_ElementParent, bool> GetParentPredicate()
        {
            // Null means no filter; BindInternal then uses every element.
            return null;
        }
        protected virtual Func<T_ElementChild, bool> GetChildPredicate()
        {
            return null;
        }
        /// <summary>
        /// Internal to logika która dalba krok po kroku iterując parents i children prona co dokładnie ma sie przepisac parent.childern lub children.parents
        /// </summary>
        /// <param name="parents"></param>
        /// <param name="children"></param>
        /// <param name="parentsKeySelector"></param>
        /// <param name="childrenKeySelector"></param>
        /// <param name="assignerParentToChild"></param>
        /// <param name="assignerChildToParent"></param>
        /// <returns></returns>
        private void BindInternal(IEnumerable<T_ElementParent> parents, IEnumerable<T_ElementChild> children,
                                        Func<T_ElementParent, int?> parentsKeySelector, Func<T_ElementChild, int?> childrenKeySelector,
                                        Action<T_ElementParent, T_ElementChild[]> assignerParentToChild, Action<T_ElementChild, T_ElementParent[]> assignerChildToParent)
        {

            Func<T_ElementParent, bool> ParentPredicate = GetParentPredicate();
            // Where is lazy, so the predicate runs again each time the filtered sequence is
            // enumerated later in this method.
            parents = (ParentPredicate == null ? parents : parents.Where(ParentPredicate));

            Func<T_ElementChild, bool> ChildPredicate = GetChildPredicate();
            children = (ChildPredicate == null ? children : children.Where(ChildPredicate));


            // Pairs every parent with every child that has an equal key; for example, parent P
            // with key 5 and children A and B with key 5 give (P,A) and (P,B). ToArray fixes the
            // pairs so that the later passes reuse them.
            var couples = parents.Join(
                    inner: children,
                    outerKeySelector: parentsKeySelector,
                    innerKeySelector: childrenKeySelector,
                    resultSelector: static (e1, e2) => (e1, e2)
                ).ToArray();

            // Groups the pairs by parent, so P receives [A,B]; the trailing ToArray only forces
            // the lazy Select to run, and its result is discarded.
            couples.GroupBy(static x => x.e1).Select(x=>
            {
                T_ElementParent parent = x.Key;
                T_ElementChild[] childch = x.Select(static x => x.e2).ToArray();
                    
                Assign(x => assignerParentToChild(parent,x), childch, parent);
                return parent;
            }).ToArray();

            // Parents with no pair are given an empty child array; Except also drops duplicate
            // parents, so each is assigned once.
            parents.Except(couples.Select(static x=>x.e1)).Select(x =>
            {
                assignerParentToChild(x, Array.Empty<T_ElementChild>());
                return x;
            }).ToArray();


            // Mirrors the parent pass: each matched child receives every parent that shares its
            // key.
            couples.GroupBy(static x => x.e2).Select(x =>
            {
                T_ElementChild child = x.Key;
                T_ElementParent[] parents = x.Select(static x => x.e1).ToArray();

                Assign(x=>assignerChildToParent(child,x), parents, child);

                return child;
            }).ToArray();

            // Unmatched children get an empty parent array; unlike the grouped passes, these calls
            // are not wrapped by Assign.
            children.Except(couples.Select(static x => x.e2)).Select(x =>
            {
                assignerChildToParent(x, Array.Empty<T_ElementParent>());
                return x;
            }).ToArray();

        }


        /// <summary>
        /// Runs one assignment and rethrows any failure as AssigningException, which carries the
        /// collection, the target and the repository for diagnosis.
        /// </summary>
        private void Assign<T1, T2>(Action<T1[]> action, T1[] assignedCollection, T2 target )
        {
            try
            {
                action(assignedCollection);
            }
            catch (Exception ex)
            {
                throw new AssigningException<T1, T2>(assignedCollection, target, ex, this.GetRepository());
            }  
        }
        /// <summary>
        /// Keeps the failed collection, its target and the repository, along with both type
        /// arguments, so a handler can see what was being assigned.
        /// </summary>
        private class AssigningException<T1,T2> : Exception
        {
            private readonly T1[] _assignedCollection;
            private readonly T2 _target;
            private readonly Type _assignedCollectionType, _targetType;
            private readonly Repository<T_Config> _entireRepo;
            private static string GetMsg()
            {
                // The message names only the two type arguments, for example "Failed to assign
                // collection of type Child to an element of type Parent".
                string msg = "Failed to assign collection of type "+typeof(T1).Name+" to an element of type " + typeof(T2).Name;
                return msg;
            }
            public AssigningException(T1[] assignedCollection, T2 target, Exception exception, Repository<T_Config> entireRepo) : base(GetMsg(),exception)
            {
                _assignedCollection = assignedCollection;
                _target = target;

                _assignedCollectionType = typeof(T1);
                _targetType = typeof(T2);

                _entireRepo = entireRepo;
            }
            public T1[] AssignedCollection => _assignedCollection;
            public T2 Target => _target;
            public Type AssignedCollectionType => _assignedCollectionType;
            public Type TargetType => _targetType;
            public Repository<T_Config> EntireRepo => _entireRepo;
        }

    }
}
