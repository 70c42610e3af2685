/*
 * Pairs the case IDs attached to persons or clause codes with the Sprawa objects they refer to.
 * Each listed ID is matched against Sprawa.ID, and the results go into a new binding collection.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Processing.BuilderHelpers.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Processing.BuilderHelpers;

internal class SprawyOutputBindingProcessor : ISprawyOutputBindingProcessor
{
    #region Methods

    public UczestnikSprawyBindingCollection BindWithUczestnicy(PersonalIdentification[] uczestnikWithIds, Sprawa[] sprawy)
    {
        var list = new List<UczestnikSprawyBindingSingle>();
        foreach(var uczestnikWithId in uczestnikWithIds)
        {
            // Matches follow the order of IdSpraw. An ID with no Sprawa is skipped, and a repeated
            // ID yields its Sprawa again: IdSpraw [5, 7, 7] with only 7 present gives two entries.
            var foundSprawy = uczestnikWithId.IdSpraw
                .Join(sprawy,
                    i => i, s => s.ID,
                    (i, s) => s)
                .ToArray();
            var item = uczestnikWithId;
            // The raw ID list is kept alongside the matches, so unmatched IDs stay visible.
            var entry = new UczestnikSprawyBindingSingle(item, foundSprawy, uczestnikWithId.IdSpraw?.ToArray()); 
            list.Add(entry);
        }
        return new UczestnikSprawyBindingCollection(list);
    }

    public KodKlauzuliSprawyBindingCollection BindWithKodyKlauzul(KodKlauzuliSprawyBindingCollection kodyWithIds, Sprawa[] sprawy)
    {
        var list = new List<KodKlauzuliSprawyBindingSingle>();
        foreach(var kodWithId in kodyWithIds)
        {
            var foundSprawy = kodWithId.IdSpraw
                .Join(sprawy,
                    i => i, s => s.ID,
                    (i, s) => s)
                .ToArray();
            // Builds a fresh entry with its own copy of the IDs instead of changing the input
            // collection.
            var item = new KodKlauzuliSprawyBindingSingle(kodWithId.KodKlauzuli, [.. kodWithId.IdSpraw], foundSprawy);
            list.Add(item);
        }
        return new KodKlauzuliSprawyBindingCollection(list);
    }

    #endregion Methods
}
