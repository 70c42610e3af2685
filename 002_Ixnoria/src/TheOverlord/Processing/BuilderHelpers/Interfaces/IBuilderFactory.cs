using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.BuilderInterfaces;

namespace Ixnoria.TheOverlord.Processing.BuilderHelpers.Interfaces
{
    interface IBuilderFactory
    {
        /// <summary>
        /// Declares four ways to get an IMainBuilder: from IConnectionStringData, a raw connection
        /// string, an EMelnotor value, or with no argument.
        /// </summary>
        IMainBuilder Create(IConnectionStringData connectionStringData);
        IMainBuilder Create(string connectionString);
        IMainBuilder Create(EMelnotor thirdPartyAppType);
        IMainBuilder Create();

    }
}
