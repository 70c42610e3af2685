/*
 * Holds the repository that a building unit works on, together with the config taken from that
 * repository when it is attached. AttachRepository must run first, because the config, repository
 * and table-data getters throw InvalidOperationException while no repository is attached.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction
{
    /// <summary>
    /// Wszystko co oddziedziczy po ktoryk kolwiek elemencie konstrukcji wyjściowej repo ma ,bezpośrednio oznaczać którą odmianą repo się zajmuje
    /// </summary>
    /// <typeparam name="T_Config"></typeparam>
    public abstract class RepositoryDependentUnit<T_Config> where T_Config : RepositoryConfig
    {
        private T_Config _config;
        private Repository<T_Config> _repo;
        /// <summary>
        /// Calling again replaces both the repository and the cached config; with a null argument,
        /// GetConfig throws after _repo has been set to null.
        /// </summary>
        public void AttachRepository(Repository<T_Config> repo)
        {
            _repo = repo;
            _config = repo.GetConfig();
        }
         protected T_Config GetConfig()
        {
            RepoInitializedCheck();

            return _config;
        }
        protected Repository<T_Config> GetRepository()
        {
            RepoInitializedCheck();

            Repository<T_Config> repo = _repo;
            return repo;
        }
        //variant of single table data method...
        protected virtual SingleTableData<T> GetSingleTableData<T>() where T : IDbEntity
        {
            // The lookup is passed on to the attached repository; subclasses may override it.
            RepoInitializedCheck();

            var repo = _repo.GetSingleTableData<T>();
            return repo;
        }
        private void RepoInitializedCheck()
        {
            // Only _repo is checked, because _config is set together with it in AttachRepository.
            if (_repo == null)
            {
                throw new InvalidOperationException("You need to attach any repo in order to get repository data. Any element of repository building process after Builder Operator Layer has to exist inside of concrete repo "+
                    "Try calling some method from one of IRepositoryInitSteering");
            }
        }
    }
}
