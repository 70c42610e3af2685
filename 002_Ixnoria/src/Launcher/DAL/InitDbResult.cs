/*
 * Carries the outcome of a database initialization run: the initialization result, the
 * login-creation result and the names of databases that failed.
 */
using System.Collections.Generic;

namespace Ixnoria.Launcher.DAL
{
    // DTO for information about init DB
    public class InitDbResult
    {
        private InitializeDatabaseResult initializeDatabaseResult;
        private CreateLoginResult createLoginResult;
        private List<string> failDbNames;

        public InitializeDatabaseResult InitializeDatabaseResult { get => initializeDatabaseResult; set => initializeDatabaseResult = value; }
        public CreateLoginResult CreateLoginResult { get => createLoginResult; set => createLoginResult = value; }
        public List<string> FailDbNames { get => failDbNames; set => failDbNames = value; }

        public InitDbResult(InitializeDatabaseResult initializeDatabaseResult, CreateLoginResult createLoginResult, List<string> failDbNames = null)
        {
            this.InitializeDatabaseResult = initializeDatabaseResult;
            this.CreateLoginResult = createLoginResult;
            // A null argument becomes an empty list, so objects built by this constructor always
            // have a FailDbNames list to iterate.
            this.FailDbNames = failDbNames ?? new List<string>();
        }

        /// <summary>
        /// Sets only the initialization result, leaving CreateLoginResult and FailDbNames null,
        /// unlike the other constructor.
        /// </summary>
        public InitDbResult(InitializeDatabaseResult initializeDatabaseResult)
        {
            this.InitializeDatabaseResult = initializeDatabaseResult;
        }
    }
}
