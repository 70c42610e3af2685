/*
 * Registers the system detector's services on top of DependencyManagerBase, using one process-wide
 * instance that the static initializer creates eagerly and that callers reach through Instance.
 * ConfigureDefaultDependencies maps five detector interfaces to their implementations as
 * singletons, and SystemDetectionVault resolves its dependencies from here.
 */
using Ixnoria.Common.IoC.EntryPoint;
using Ixnoria.Common.SystemDetector.Interfaces;

namespace Ixnoria.Common.SystemDetector.DependencyManagement
{
    internal class DependencyManager : DependencyManagerBase
    {
        #region Singleton
        private static readonly DependencyManager _instance = new DependencyManager();

        /// <summary>
        /// Private, so _instance is the only object of this class.
        /// </summary>
        private DependencyManager()
        {

        }

        public static DependencyManager Instance
        {
            get
            {
                return _instance;
            }
        }
        #endregion

        protected override void ConfigureDefaultDependencies()
        {
            AddSingleton<IConfigurationParser, ConfigurationParser>();
            AddSingleton<IAlienSoftwareSeeker, AlienSoftwareSeeker>();
            AddSingleton<IKSQLDbInfoSeeker, KSQLDbInfoSeeker>();
            AddSingleton<IKKDbInfoSeeker, KKDbInfoSeeker>();
            AddSingleton<ISystemDetectionManager, SystemDetectionManager>();
        }
    }
}
