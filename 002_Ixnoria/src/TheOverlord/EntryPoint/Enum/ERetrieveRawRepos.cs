/*
 * Four options for raw repo retrieval: none, to file, to memory, or to both.
 */
namespace Ixnoria.TheOverlord.EntryPoint.Enum
{
    public enum ERetrieveRawRepos
    {
        /// <summary>
        /// As the first member, DoNotRetrieve has value 0 and is what default(ERetrieveRawRepos)
        /// yields.
        /// </summary>
        DoNotRetrieve,
        RetrieveToFile,
        RetrieveToMemory,
        RetrieveToFileAndMemory
    }
}
