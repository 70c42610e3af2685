/*
 * Answers whether tests are active and whether a given license string permits full data flow.
 */
using Ixnoria.Common.Ixnoria.Ftp.Public.LicenseDirNameProviders;

namespace Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;

public interface IFtpOverlordTestsChecker
{
    bool CheckIfTestsActive();
    bool CheckIfFullDataFlowAllowed(string licenseString);
}
