/*
 * Reports the outcome of replacing annotations: how many were deleted and, for each inserted item,
 * the DTO paired with the id it received.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Overlord;

namespace Ixnoria.Overlord
{
    public sealed class ReplaceAdnotacjeResult
    {
        public ReplaceAdnotacjeResult(int deletedAdnotacjeCount, IEnumerable<ReplaceAdnotacjeResultInsertedAdnotacja> insertedAdnotacje)
        {
            DeletedAdnotacjeCount = deletedAdnotacjeCount;
            // Copies the sequence into an array here, so a lazy query runs once and later changes
            // to the source don't show; a null argument throws.
            InsertedAdnotacje = insertedAdnotacje.ToArray();
        }

        public int DeletedAdnotacjeCount { get; }
        public ReplaceAdnotacjeResultInsertedAdnotacja[] InsertedAdnotacje { get; }
    }

    public sealed class ReplaceAdnotacjeResultInsertedAdnotacja
    {
        public ReplaceAdnotacjeResultInsertedAdnotacja(IReplaceAdnotacjeItemDto insertedAdnotacja, int idAdnotacji)
        {
            InsertedAdnotacja = insertedAdnotacja;
            IdAdnotacji = idAdnotacji;
        }

        public IReplaceAdnotacjeItemDto InsertedAdnotacja { get; }
        public int IdAdnotacji { get; }
    }
}
