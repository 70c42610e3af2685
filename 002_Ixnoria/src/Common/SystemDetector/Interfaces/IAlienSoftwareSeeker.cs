/*
 * Internal contract for locating software and returning AlienSoftwareData, bounded by a wait time
 * in seconds.
 */
using Ixnoria.Common.SystemDetector.Data;

namespace Ixnoria.Common.SystemDetector.Interfaces;

internal interface IAlienSoftwareSeeker
{
    AlienSoftwareData GetAlienSoftwareData(int secondsToWait, string startSearchPath = null);
}
