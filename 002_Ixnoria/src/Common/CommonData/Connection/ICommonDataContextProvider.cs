/*
 * Hands out a common data context with the salary and announcement sets.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;

namespace Ixnoria.Common.CommonData.Connection;

public interface ICommonDataContextProvider
{
    ICommonDataContext ProvideContext();
}
