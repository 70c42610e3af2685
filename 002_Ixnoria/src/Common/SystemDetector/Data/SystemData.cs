/*
 * Mutable result of a system detection: the found application's data, its database connection data
 * and a success flag, none of which is checked or filled in here.
 */
using Ixnoria.Common.Shared.Abstractions.Database;

namespace Ixnoria.Common.SystemDetector.Data
{
    public class SystemData
    {
        AlienSoftwareData _currAppData;
        public AlienSoftwareData CurrAppData { get { return _currAppData; } set { _currAppData = value; } }

        IConnectionStringData _dbData;
        public IConnectionStringData DBData { get { return _dbData; } set { _dbData = value; } }

        bool _isFullSuccess;
        public bool IsFullSuccess { get { return _isFullSuccess; } set { _isFullSuccess = value; } }
    }

}
