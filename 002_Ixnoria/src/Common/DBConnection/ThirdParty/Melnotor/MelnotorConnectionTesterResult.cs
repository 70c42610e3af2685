/*
 * Adds to the base connection test result the identified third-party app, which is null when no
 * probe matched, and the version text read from its database, which is empty when unknown. Both
 * values are set once in the constructor and exposed read-only.
 */
using Ixnoria.Common.DBConnection.Exceptions;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.Common.DBConnection.ThirdParty.Melnotor
{
    public class MelnotorConnectionTesterResult : ConnectionTesterResult
    {
        private readonly EMelnotor? _melnotorProgram;
        private readonly string _databaseVersion;

        public MelnotorConnectionTesterResult(bool isSuccessful, EDBProvider dBProvider, EMelnotor? thirdPartyApp, string connectionString, string databaseVersion, ConnectingFailedException[] errors)
            : base(isSuccessful, dBProvider, connectionString, errors)
        {
            _melnotorProgram = thirdPartyApp;
            _databaseVersion = databaseVersion;
        }

        public EMelnotor? ThirdPartyApp => _melnotorProgram;
        public string DatabaseVersion => _databaseVersion;
    }
}
