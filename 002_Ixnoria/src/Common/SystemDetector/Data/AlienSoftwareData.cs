/*
 * Mutable holder for a detected program's executable directory path and its EMelnotor kind, with
 * no checks on either value.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.Common.SystemDetector.Data
{
    public class AlienSoftwareData
    {
        string _pathToExeDir;
        public string PathToExeDir { get { return _pathToExeDir; } set { _pathToExeDir = value; } }

        EMelnotor _type;
        public EMelnotor Type { get { return _type; } set { _type = value; } }
    }
}
