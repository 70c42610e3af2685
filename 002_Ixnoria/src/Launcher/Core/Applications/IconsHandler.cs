/*
 * Keeps application icons in an in-memory list that mirrors the launcher database, and brings the
 * list up to date each time the application handler raises ApplicationsReceived. On that event the
 * list is first reloaded from the database. Then, for each application, the icon is downloaded
 * from the server and inserted when none is stored and the server gives a modified date, or
 * downloaded and updated when the stored date is older. GetIconData answers only from the
 * in-memory list.
 */
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Launcher.Core.Applications
{
    internal class IconsHandler : ILoggable, IIconsHandler
    {

        readonly ILauncherUnitOfWork _launcherUnitOfWork;
        readonly GetIconRequest _getIconRequest;
        readonly IDbConfiguration _dbConfiguration;
        /// <summary>
        /// Icons matched by ApplicationName. Initialize replaces the whole list and AddIcon extends
        /// it. The list starts empty, so GetIconData returns null until the first
        /// ApplicationsReceived.
        /// </summary>
        List<IconViewModel> _icons = new();

        public IconsHandler(IApplicationHandler applicationHandler,
            IServerRequestProvider serverRequestProvider,
            ILauncherUnitOfWork launcherUnitOfWork,
            IDbConfiguration dbConfiguration)
        {
            _launcherUnitOfWork=launcherUnitOfWork;
            // The request object is obtained once and reused for every icon download.
            _getIconRequest=serverRequestProvider.ProvideRequest<GetIconRequest>();
            _dbConfiguration=dbConfiguration;

            // Icons are loaded only in response to this event; nothing is read at construction.
            applicationHandler.ApplicationsReceived+=ApplicationHandler_ApplicationsReceived;
        }

        private void ApplicationHandler_ApplicationsReceived(IEnumerable<ApplicationViewModel> applications)
        {
            // Reloads from the database so the date comparisons below see stored values. If the
            // connection test fails or throws, the previous list is kept.
            Initialize();

            foreach(var application in applications)
            {
                var iconNullable = _icons.FirstOrDefault(x=>x.ApplicationName==application.Name);

                // An application with no stored icon is downloaded only when the server reports a
                // modified date; with a null date it is skipped.
                if(iconNullable == null)
                {
                    if(application.IconModifiedDate!=null)
                    {
                        //mechanizm na pobieranie danej ikonki
                        AddIcon(application.Name);
                        continue;
                    }
                }
                
                if( iconNullable!=null)
                {
                    var icon = iconNullable;

                    // A null IconModifiedDate becomes default(DateTime), the smallest DateTime, so
                    // a stored icon is never replaced in that case. Otherwise only a strictly
                    // newer server date triggers a download.
                    if(icon.LastModified <(application.IconModifiedDate ?? new DateTime()))
                    {
                        UpdateIcon(application.Name, icon);
                    }
                }
            }
        }

        private bool Initialize()
        {
            try
            {
                // The database read runs only after a successful connection test. A failed test
                // leaves _icons as it was and still returns true.
                var connectionTestResult =ConnectionTester.DefaultNoLog.SimpleTestConnection(_dbConfiguration.DatabaseConfiguration);
                if(connectionTestResult.IsSuccessful)
                {
                    // Projects every stored row into a new list that replaces the previous one.
                    _icons = _launcherUnitOfWork.IconRepository.Get().Select(x=>new IconViewModel(x.ApplicationName, x.Data, x.LastModified)).ToList();
                }
            }
            catch(Exception ex) 
            {
                // Any exception, from the test or the read, is logged and reported as false.
                this.LogError(ex);
                return false;
            }

            return true;
        }

        void AddIcon(string applicationName)
        {
            // Waits for the server reply. When it carries no data, neither the list nor the
            // database changes.
            var resultIcon = _getIconRequest.GetIconAsync(applicationName).Result.GetDataOrDefault();
            if(resultIcon==null)
                return;

            // Both the list entry and the inserted row take name, data and date from the server
            // reply, not from the requested name.
            _icons.Add(resultIcon);
            _launcherUnitOfWork.IconRepository.Insert(new Ixnoria.Common.DAL.Models.Launcher.Icon { ApplicationName = resultIcon.ApplicationName, Data = resultIcon.IconData, LastModified = resultIcon.LastModified });
            _launcherUnitOfWork.Save();
        }

        void UpdateIcon(string applicationName, IconViewModel icon)
        {
            var resultIcon = _getIconRequest.GetIconAsync(applicationName).Result.GetDataOrDefault();
            if(resultIcon==null)
                return;

            // The cached view model is changed in place, so GetIconData returns the new data even
            // if the database row below is not found.
            icon.IconData = resultIcon.IconData;
            icon.LastModified = resultIcon.LastModified;

            var launcherIcon =_launcherUnitOfWork.IconRepository.Get(x=>x.ApplicationName==applicationName).FirstOrDefault();

            if(launcherIcon == null)
            {
                // A missing row is logged and nothing is saved, which leaves memory newer than the
                // database.
                this.LogError();
                return;
            }

            launcherIcon.Data = resultIcon.IconData;
            launcherIcon.LastModified = resultIcon.LastModified;
            _launcherUnitOfWork.IconRepository.Update(launcherIcon);
            _launcherUnitOfWork.Save();
        }

        public byte[]? GetIconData(string applicationName)
        {
            // Returns null when no icon is cached under exactly this name.
            return _icons.FirstOrDefault(x=>x.ApplicationName == applicationName)?.IconData;
        }
    }
}
