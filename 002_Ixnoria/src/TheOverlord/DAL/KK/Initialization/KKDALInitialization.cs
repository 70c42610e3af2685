using Arogancja.MVVM.UtilsAndExtsensions.Abstractions.Strings;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.QueryConditions;
using Ixnoria.Common.Shared.Abstractions.Sql;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Initialization;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Initializing;
using Ixnoria.TheOverlord.DAL.KK.KKModelsS.Context.Config;
using Ixnoria.TheOverlord.DAL.Overlord;
using Ixnoria.TheOverlord.DAL.Overlord.Initialization;
using Microsoft.EntityFrameworkCore;
using Windows.ApplicationModel;

namespace Ixnoria.TheOverlord.DAL.KK.Initialization;

/// <summary>
/// Inicjalizacja bazy danych SQL
/// </summary>
public static class KKDALInitialization
{
    /// <summary>
    /// Hands the connection string and provider to the shared initialization with the KK strategy
    /// and returns what it finds for each database.
    /// </summary>
    public static IDatabaseInfo[] Initialize(string connectionString, EDBProvider dbProvider) 
        => DALInitialization.Initialize(new KKDALInitializationStrategy(), connectionString, dbProvider);
}
