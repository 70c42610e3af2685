/*
 * Registers a new application build with the application server. It resolves the application by
 * name, rejects a version already on record, reads the zip and an optional file list from disk,
 * and hashes the zip. It then uploads through the FTP uploader, measures the uploaded size, and
 * posts a version record carrying the application's default dependencies. Finally it links each
 * given organisation to the new version. The name-based overloads only resolve the application
 * view model and delegate, so both entry points share the same checks. Every server call goes
 * through request objects fetched once in the constructor.
 */
using Ixnoria.Common.Ixnoria.Ftp;
using Ixnoria.Common.Ixnoria.Ftp.Public;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;

using Renci.SshNet;

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers
{
    internal class LauncherVersionAdder : ILauncherVersionAdder
    {
        private readonly GetAllVersionsRequest _getAllVersionsRequest;
        private readonly GetDefaultDependenciesRequest _getDefaultDependenciesRequest;
        private readonly AddVersionRequest _addVersionRequest;
        private readonly AddCustomVersionRequest _addCustomVersionRequest;
        private readonly GetAllApplicationNamesRequest _getAllApplicationNamesRequest;

        /// <summary>
        /// Each request object is resolved once here and reused by every call; these readonly
        /// fields are the adder's only state.
        /// </summary>
        public LauncherVersionAdder(IServerRequestProvider serverRequestProvider)
        {
            _getAllVersionsRequest = serverRequestProvider.ProvideRequest<GetAllVersionsRequest>();
            _getDefaultDependenciesRequest = serverRequestProvider.ProvideRequest<GetDefaultDependenciesRequest>();
            _addVersionRequest = serverRequestProvider.ProvideRequest<AddVersionRequest>();
            _addCustomVersionRequest = serverRequestProvider.ProvideRequest<AddCustomVersionRequest>();
            _getAllApplicationNamesRequest = serverRequestProvider.ProvideRequest<GetAllApplicationNamesRequest>();
        }

        public async Task<bool> VersionExists(string applicationServerName, string version)
        {
            var applicationVM = await GetApplicationViewModel(applicationServerName);
            var versionExists = await VersionExists(applicationVM, version);

            return versionExists;
        }

        /// <summary>
        /// Downloads the full version list on every call and scans it in memory for an entry with
        /// this application's id and an equal version.
        /// </summary>
        public async Task<bool> VersionExists(ApplicationMinimalViewModel applicationVM, string version)
        {
            var serverResponse = await _getAllVersionsRequest.GetAllVersionsAsync();
            var versions = serverResponse.GetDataOrThrow();

            // The version string is parsed only after the list is fetched. A null string, or one
            // with fewer than two numeric parts, throws here rather than returning false.
            var currentVersion = new Version(version);
            var foundDbVersion = versions.FirstOrDefault(x => x.ApplicationId == applicationVM.Id && x.Version == currentVersion);

            var versionExists = foundDbVersion != null;
            return versionExists;
        }

        public async Task<VersionExtendedViewModel> AddVersionAsync(
            string applicationServerName,
            string pathToZipOnHardDrive,
            string pathToFilelistOnHardDrive,
            string version,
            IEnumerable<DoubleID> organisationsWithCustomVersionsGuids,
            bool isGeneral,
            bool isValid = false,
            bool isExecutable = false,
            string updateDescription = null,
            string updateDescriptionInternal = null)
        {
            var applicationVM = await GetApplicationViewModel(applicationServerName);
            var versionVM = await AddVersionAsync(
                applicationVM,
                pathToZipOnHardDrive,
                pathToFilelistOnHardDrive,
                version,
                organisationsWithCustomVersionsGuids,
                isGeneral,
                isValid,
                isExecutable,
                updateDescription,
                updateDescriptionInternal);

            return versionVM;
        }

        public async Task<VersionExtendedViewModel> AddVersionAsync(
            ApplicationMinimalViewModel applicationVM,
            string pathToZipOnHardDrive,
            string pathToFilelistOnHardDrive,
            string version,
            IEnumerable<DoubleID> organisationsWithCustomVersionsGuids,
            bool isGeneral,
            bool isValid = false,
            bool isExecutable = false,
            string updateDescription = null,
            string updateDescriptionInternal = null)
        {
            // The zip is checked before any server call, so a bad path fails without uploading or
            // creating anything.
            if (!File.Exists(pathToZipOnHardDrive))
            {
                throw new FileNotFoundException($"{nameof(pathToZipOnHardDrive)} file doesn't exist", pathToZipOnHardDrive);
            }

            // A duplicate throws before the upload, so this method never stores a second record
            // for the same application and version.
            var versionExists = await VersionExists(applicationVM, version);
            if (versionExists)
            {
                throw new InvalidOperationException($"Version {version} for {applicationVM.Name} already exists.");
            }

            // A null organisation list becomes empty. Duplicates are dropped by DoubleID's default
            // equality, so [A, A, B] yields two posts, one each for A and B.
            var organisationsWithCustomVersionsGuidsDistinct = organisationsWithCustomVersionsGuids?.Distinct().ToArray()
                ?? Array.Empty<DoubleID>();

            var dataArchive = File.ReadAllBytes(pathToZipOnHardDrive);
            byte[] fileList = null;
            // Unlike the zip, the file list is optional: a blank path or a missing file leaves
            // fileList null, and the uploader receives null without an exception.
            var isFilelistEmpty = string.IsNullOrWhiteSpace(pathToFilelistOnHardDrive);
            if (!isFilelistEmpty && File.Exists(pathToFilelistOnHardDrive))
            {
                fileList = File.ReadAllBytes(pathToFilelistOnHardDrive);
            }

            // The zip is read fully into memory. Its 32-byte SHA-256 becomes a 44-character Base64
            // string, computed from the local bytes rather than the uploaded copy.
            var checksumSHA256 = Convert.ToBase64String(
                SHA256.Create()
                .ComputeHash(dataArchive));

            // The uploader returns two addresses. A non-blank ftpLocation selects the HEAD-request
            // branch; otherwise the SFTP branch uses ftpAddress.
            var (ftpLocation, ftpAddress) = await FtpAppVersionUploader.Default.UploadProgramVersion(
                applicationVM.Name,
                dataArchive,
                fileList,
                version);

            string fileSize;
            string downloadAddress;

            if (!string.IsNullOrWhiteSpace(ftpLocation))
            {
                // A HEAD request returns only headers, so the size comes from Content-Length as
                // sent. If that header is absent, fileSize is null.
                var webrequest = WebRequest.Create(ftpLocation);
                webrequest.Method = "HEAD";
                var webresp = await webrequest.GetResponseAsync();
                fileSize = webresp.Headers.Get("Content-Length");
                downloadAddress = ftpLocation;
            }
            else
            {
                // Takes the SFTP route when the uploader gave no ftpLocation; the using
                // declaration disposes the client when the else block ends.
                using var sftp = SftpAccessor.CreateClient();
                sftp.Connect();

                var appVersionsRoot = FtpPathsGetter.GetAppVersionsRoot();
                var sftpAddress = SftpAddressParsingHelper.TryParse(appVersionsRoot, out var ftpUri) ? ftpUri : null;
                // The remote path is found by stripping the server address and the SFTP prefix
                // from ftpAddress. For example, prefix + server + "/apps/x.zip" leaves
                // "/apps/x.zip". Replace removes every occurrence, not only a leading one.
                var filename = ftpAddress.Replace(sftpAddress.ServerAddress, string.Empty).Replace(FtpData.SFtpPrefix, string.Empty);

                var sftpFile = sftp.Get(filename);
                // Length is a byte count, so both branches yield fileSize as a decimal byte count
                // in a string.
                fileSize = sftpFile.Length.ToString();
                downloadAddress = ftpAddress;

                sftp.Disconnect();
            }

            // Default dependencies are looked up by application name. Each becomes a group with -1
            // and a default value around its dependency id. Select is deferred, so the projection
            // runs only when the sequence is enumerated.
            var applicationServerDependencies = await _getDefaultDependenciesRequest.GetDefaultDependenciesAsync(applicationVM.Name);
            var dependencyGroups = applicationServerDependencies.GetDataOrThrow()
                .Select(x => new CreateDependencyGroupsViewModel(-1, x.DependencyId, default));

            // The version gets one file entry named after the application and version; for
            // example, application "Foo" and version "1.2.3" give "Foo_1.2.3.zip".
            var files = new List<CreateFileViewModel>
            {
                new CreateFileViewModel($"{applicationVM.Name}_{version}.zip", downloadAddress, fileSize, checksumSHA256)
            };

            // Only the internal description is defaulted to a fixed text when blank; the public
            // updateDescription is passed on as given, possibly null.
            updateDescriptionInternal = string.IsNullOrWhiteSpace(updateDescriptionInternal)
                ? "Pierwsza wersja"
                : updateDescriptionInternal;

            var createVersionVM = new CreateVersionViewModel(applicationVM.Id, version, isGeneral,
                isValid, isExecutable, files, dependencyGroups, updateDescription, updateDescriptionInternal);

            // The Id of the returned view model is what the custom-version links below refer to,
            // so these links can only be made after this call.
            var serverResponse = await _addVersionRequest.AddVersionAsync(createVersionVM);
            var versionVM = serverResponse.GetDataOrThrow();

            // Organisations are linked one at a time, each awaited in turn. Their responses are
            // not inspected, and the created version is returned regardless.
            foreach (var organisationCustomVersionGuids in organisationsWithCustomVersionsGuidsDistinct)
            {
                var customVersionVM = new CustomVersionViewModel()
                {
                    OrganizationGUID = organisationCustomVersionGuids.OldID,
                    OrganizationID = organisationCustomVersionGuids.NewID,
                    VersionId = versionVM.Id,
                };

                var customVersionServerResponse = await _addCustomVersionRequest.AddCustomVersionAsync(customVersionVM);
                _ = customVersionServerResponse;
            }

            return versionVM;
        }

        /// <summary>
        /// Fetches all application names and takes the first exact, case-sensitive name match. If
        /// none matches, it throws a plain Exception, which stops both overloads before any upload.
        /// </summary>
        private async Task<ApplicationMinimalViewModel> GetApplicationViewModel(string applicationServerName)
        {
            var serverAllApplicationsResponse = await _getAllApplicationNamesRequest.GetAllApplicationNamesAsync();
            var allApplications = serverAllApplicationsResponse.GetDataOrThrow();
            var applicationVM = allApplications.FirstOrDefault(x => x.Name.Equals(applicationServerName));
            var applicationVMisNotNull = applicationVM != null;
            if (!applicationVMisNotNull)
            {
                throw new Exception($"Wymagany program {applicationServerName} nie jest obecny w bazie :/");
            }
            return applicationVM;
        }
    }
}
