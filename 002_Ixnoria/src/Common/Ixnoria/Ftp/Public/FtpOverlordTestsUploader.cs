/*
 * Puts files and directories on the FTP host from FtpData, using its login and password. The
 * Meritoric and ManualDiagnostics variants prefix a fixed base directory and a fixed joining
 * string to the caller's directory. They then delegate to the Mass methods, which hand everything
 * to Uploader.
 */
using Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;

namespace Ixnoria.Common.Ixnoria.Ftp.Public
{
    public class FtpOverlordTestsUploader : IFtpOverlordTestsUploader
    {
        #region Data
        private static readonly string MERITORIS_TESTS_DIR = "<unreadable>";
        private static readonly string MANUAL_DIAGNOSTICS_TESTS_DIR = "<unreadable>";
        #endregion

        public static IFtpOverlordTestsUploader Default { get; } = new FtpOverlordTestsUploader();

        /// <summary>
        /// The caller's directory is appended without any check, so an empty argument targets just
        /// the base plus the joining string.
        /// </summary>
        public void UploadOverlordMeritoricTest(byte[] content, string filename, string directory)
        {
            UploadOverlordMassTest(content, filename, MERITORIS_TESTS_DIR + "<unreadable>" + directory);
        }

        public void UploadOverlordManualDiagnosticsTest(byte[] content, string filename, string directory)
        {
            UploadOverlordMassTest(content, filename, MANUAL_DIAGNOSTICS_TESTS_DIR + "<unreadable>" + directory);
        }

        public void UploadOverlordMassTest(byte[] content, string filename, string directory)
        {
            Uploader.Upload(FtpData.H_OV_ADA_VARIABLE,
                FtpData.L_OV_ADA_VARIABLE,
                FtpData.P_OV_ADA_VARIABLE,
                content,
                filename,
                directory);
        }

        public void CreateOverlordMeritoricTestDirectory(string directory)
        {
            CreateOverlordMassTestDirectory(MERITORIS_TESTS_DIR + "<unreadable>" + directory);
        }

        public void CreateOverlordManualDiagnosticsTestDirectory(string directory)
        {
            CreateOverlordMassTestDirectory(MANUAL_DIAGNOSTICS_TESTS_DIR + "<unreadable>" + directory);
        }

        /// <summary>
        /// Uploader.MakeFTPDir takes the directory before the credentials, unlike Upload, where the
        /// directory comes last.
        /// </summary>
        public void CreateOverlordMassTestDirectory(string directory)
        {
            Uploader.MakeFTPDir(FtpData.H_OV_ADA_VARIABLE,
                directory,
                FtpData.L_OV_ADA_VARIABLE,
                FtpData.P_OV_ADA_VARIABLE);
        }
    }
}
