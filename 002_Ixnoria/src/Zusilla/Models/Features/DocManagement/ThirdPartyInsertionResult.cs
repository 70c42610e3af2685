/*
 * Collects pairs of an ISprawaSimpleInfo and its Result<IThirdPartyID>, appending one pair per Add
 * call and enumerating them in insertion order. Because it implements IEnumerable and has an Add
 * method, it can be filled with collection-initializer syntax.
 */
using System.Collections;
using System.Collections.Generic;

using Ixnoria.Utils;
using Ixnoria.Zusilla.Models.DluznicyInfo;
using Ixnoria.Zusilla.Models.ThirdParty;

namespace Ixnoria.Zusilla.Models.Features.DocManagement
{
    public class ThirdPartyInsertionResult : IEnumerable<ThirdPartyInsertionResultSingleElement>
    {
        private readonly List<ThirdPartyInsertionResultSingleElement> _innerList;
        /// <summary>
        /// No deduplication: adding the same item twice yields two elements.
        /// </summary>
        public void Add(ISprawaSimpleInfo sprawa, Result<IThirdPartyID> insertionResult)
        {
            _innerList.Add(new ThirdPartyInsertionResultSingleElement(sprawa, insertionResult));
        }
        public IEnumerator<ThirdPartyInsertionResultSingleElement> GetEnumerator()
        {
            return _innerList.GetEnumerator();
        }
        /// <summary>
        /// The non-generic enumerator delegates to the generic one, so both walk the same list.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public ThirdPartyInsertionResult()
        {
            _innerList = new();
        }


    }

    /// <summary>
    /// Immutable pair that stores the references it receives without copying them.
    /// </summary>
    public class ThirdPartyInsertionResultSingleElement
    {
        private readonly ISprawaSimpleInfo _sprawa;
        private readonly Result<IThirdPartyID> _insertionResult;

        public ThirdPartyInsertionResultSingleElement(ISprawaSimpleInfo sprawa, Result<IThirdPartyID> insertionResult)
        {
            _sprawa = sprawa;
            _insertionResult = insertionResult;
        }

        public ISprawaSimpleInfo Sprawa => _sprawa;
        public Result<IThirdPartyID> InsertionResult => _insertionResult;
    }
}
