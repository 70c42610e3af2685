/*
 * Holds a minimal record with an id that defaults to -1 and a KodKlauzuli string that defaults to
 * empty, exposing the id through IIdentifiable<int> too.
 */
namespace Ixnoria.Common.Shared.DataContainers
{
    public class TinyTytulWykonawczy : Abstractions.TheOverlord.ITytulWykonawczySimple, Abstractions.TheOverlord.IID, Abstractions.IIdentifiable<int>
    {
        public virtual int ID { get; set; } = -1;
        public virtual string KodKlauzuli { get; set; } = string.Empty;

        int Abstractions.IIdentifiable<int>.Id => ID;
    }
}
