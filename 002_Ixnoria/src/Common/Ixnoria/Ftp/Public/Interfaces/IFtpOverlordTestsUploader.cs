/*
 * Uploads Overlord test content in three kinds: meritoric, manual diagnostics and mass. Each
 * upload takes bytes, a file name and a directory, and each kind has its own directory creation
 * method.
 */
namespace Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;

public interface IFtpOverlordTestsUploader
{
    void UploadOverlordMeritoricTest(byte[] content, string filename, string directory);
    void UploadOverlordManualDiagnosticsTest(byte[] content, string filename, string directory);
    void UploadOverlordMassTest(byte[] content, string filename, string directory);

    void CreateOverlordMeritoricTestDirectory(string directory);
    void CreateOverlordManualDiagnosticsTestDirectory(string directory);
    void CreateOverlordMassTestDirectory(string directory);
}
