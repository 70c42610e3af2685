/*
 * Decides whether an item with given visibility flags is shown, using the third-party software
 * type and database provider held by ThirdPartyManager. Invisible hides the item outright.
 * Otherwise every restricting flag present must be satisfied, and the four checks are combined
 * with AND.
 */
#region using

using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;

#endregion

namespace Ixnoria.Launcher.Core.Applications
{
    internal class VisibilityHandler : IVisibilityHandler,
        ILoggable
    {
        private readonly ThirdPartyManager _thirdPartyManager;

        public VisibilityHandler(ThirdPartyManager thirdPartyManager)
        {
            _thirdPartyManager = thirdPartyManager;
        }

        public bool ShouldBeVisible(VisibilityOptions visibilityOptions)
        {
            if (visibilityOptions.HasFlag(VisibilityOptions.Invisible))
            {
                return false;
            }

            // An unset type only logs a warning, and both type-specific checks below then pass
            // instead of hiding the item.
            if (_thirdPartyManager.Type is null)
            {
                this.LogWarning("Third party software type is not set");
            }

            var shouldBeVisibleOnKSQL = !visibilityOptions.HasFlag(VisibilityOptions.KSQLOnly) || _thirdPartyManager.Type is null || _thirdPartyManager.Type == EMelnotor.KomornikSQL;

            var shouldBeVisibleOnKK = !visibilityOptions.HasFlag(VisibilityOptions.KKOnly) || _thirdPartyManager.Type is null || _thirdPartyManager.Type == EMelnotor.KancelariaKomornika;

            // The provider checks have no fallback for an unset value, so MSSQLOnly passes only
            // when DbProvider equals SQLServer.
            var shouldBeVisibleOnMSSQL = !visibilityOptions.HasFlag(VisibilityOptions.MSSQLOnly) || _thirdPartyManager.DbProvider == EDBProvider.SQLServer;

            var shouldBeVisibleOnPosgtres = !visibilityOptions.HasFlag(VisibilityOptions.PostgresOnly) || _thirdPartyManager.DbProvider == EDBProvider.PostgreSQL;

            // Example: KSQLOnly with Type KancelariaKomornika makes the first term false, so the
            // result is false. With Type set, KSQLOnly and KKOnly together always give false.
            return shouldBeVisibleOnKSQL && shouldBeVisibleOnKK && shouldBeVisibleOnMSSQL && shouldBeVisibleOnPosgtres;
        }
    }
}
