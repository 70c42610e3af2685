/*
 * Declares a generic engine that turns one T_Input value into CzynnosciData.
 */
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing
{
    interface IProceedingsAndDocsEngine<T_Input>
    {
        CzynnosciData CreateCzynnosciData(T_Input inputData);
    }
}
