/*
 * Holds four flags, set through the constructor, for testing POP, IMAP and SMTP mail and for
 * allowing an empty database port.
 */
namespace Ixnoria.ConfigurationVerifier.Models;

public class ConfigurationVerifyOptions
{
    public bool MAILTestPOP { get; set; }
    public bool MAILTestIMAP { get; set; }
    public bool MAILTestSMTP { get; set; }
    public bool AllowEmptyDBPort { get; set; }

    public ConfigurationVerifyOptions(bool mAILTestPOP, bool mAILTestIMAP, bool mAILTestSMTP,
        bool allowEmptyDBPort)
    {
        MAILTestPOP = mAILTestPOP;
        MAILTestIMAP = mAILTestIMAP;
        MAILTestSMTP = mAILTestSMTP;
        AllowEmptyDBPort = allowEmptyDBPort;
    }
}
