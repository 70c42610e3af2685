using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.TheOverlord.Processing.BuilderHelpers.Interfaces
{
    /// <summary>
    /// Declares linking built Sprawa arrays to PersonalIdentification entries or to a
    /// KodKlauzuliSprawyBindingCollection, returning binding collections.
    /// </summary>
    interface ISprawyOutputBindingProcessor
    {
        UczestnikSprawyBindingCollection BindWithUczestnicy(PersonalIdentification[] dluznicyWithIds, Sprawa[] sprawy);
        KodKlauzuliSprawyBindingCollection BindWithKodyKlauzul(KodKlauzuliSprawyBindingCollection kodyWithIds, Sprawa[] sprawy);
    }
}
