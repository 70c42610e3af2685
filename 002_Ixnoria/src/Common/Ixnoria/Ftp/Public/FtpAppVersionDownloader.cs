/*
 * Finds and reads an application version's package, file list, current-version marker and
 * downgrade policy on an FTP update tree. Each lookup first tries the root from
 * FtpPathsGetter.GetAppVersionsRoot. If that read throws, it repeats the read under
 * FtpData.GetOldCatalogue, and a second failure raises an AggregateException holding both errors.
 * Package bytes come through the injected IFtpFileDownloader, while text files are read through
 * the static FtpStringDownloader. GetPath builds the shared path layout used by the package and
 * file list lookups.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.Ixnoria.Ftp.Public.Data;
using Ixnoria.Common.Ixnoria.Ftp.Public.Interfaces;
using Ixnoria.Common.Ixnoria.Ftp.Public.VersionDirNameProviders;

namespace Ixnoria.Common.Ixnoria.Ftp.Public
{
    /// <summary>
    /// Instancja służąca do pobierania aktualizacji programu z serwera FTP.
    /// </summary>
    public class FtpAppVersionDownloader : IFtpAppVersionDownloader
    {
        /// <summary>
        /// Used only for the package bytes; every text read goes through FtpStringDownloader
        /// instead.
        /// </summary>
        private readonly IFtpFileDownloader _ftpFileDownloader;
        
        public FtpAppVersionDownloader(IFtpFileDownloader ftpFileDownloader)
        {
            _ftpFileDownloader = ftpFileDownloader;
        }

        /// <summary>
        /// Pobiera standardową wersję instancji z podstawowym web klientem.
        /// </summary>
        public static IFtpAppVersionDownloader Default { get; } = new FtpAppVersionDownloader(FtpFileDownloader.Default);
        
        /// <summary>
        /// Pobiera pliki programu dla zadanej wersji. W przypadku nie znalezienia plików pobrana zostanie wartość <c>null</c>.
        /// Pobieranie zwróci wyjątek w sytuacji braku dostępu do roota aktualizacji.
        /// </summary>
        /// <param name="catalogNameProvider">Nazwa katalogu w którym będą poszukiwane pliki programu.</param>
        /// <param name="version">Poszukiwana wersja.</param>
        /// <param name="personalizedCatalog">Dodatkowy katalog dla gałęzi personalizacji. </param>
        /// <param name="notifier">Notyfikator używany do wykrywania zdarzeń.</param>
        /// <returns>A contents of the program version. May be <c>null</c> in case or pathinfo that is corrupted.</returns>
        public async Task<byte[]> DownloadProgramVersionContentAsync(IVersionDirNameProvider catalogNameProvider, string version, string personalizedCatalog = null, DownloadNotifier notifier = null)
        {
            // The outer try also catches the ArgumentException that GetPath throws for a blank
            // version, so the notifier records that too.
            try
            {
                var path = GetPath(catalogNameProvider, version, personalizedCatalog, FtpData.ProgramFilePackageName, false);

                try
                {
                    return await _ftpFileDownloader.DownloadFileFromFtpAsync(path, notifier).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    // Any exception from the first download, not just a missing file, triggers the
                    // retry under the old catalogue.
                    path = GetPath(catalogNameProvider, version, personalizedCatalog, FtpData.ProgramFilePackageName, true);

                    try
                    {
                        return await _ftpFileDownloader.DownloadFileFromFtpAsync(path, notifier).ConfigureAwait(false);
                    }
                    catch (Exception e2)
                    {
                        // The first inner exception is the current-root failure and the second is
                        // the old-catalogue failure.
                        throw new AggregateException(e, e2);
                    }
                }
            }
            catch (Exception exception)
            {
                // The exception is stored before the throw decision, so a caller that gets null
                // can read the cause from notifier.Exception.
                if (notifier != null)
                {
                    notifier.Exception = exception;
                }

                // Without a notifier this is false, so the exception is always rethrown.
                if (notifier?.PreventThrowingException ?? false)
                {
                    return null;
                }

                throw;
            }
        }

        /// <summary>
        /// Uses the same two-root fallback as the package download, but runs synchronously with no
        /// notifier, so failures always reach the caller. A blank version throws from GetPath
        /// before any download.
        /// </summary>
        public string DownloadProgramVersionFilelist(IVersionDirNameProvider catalogNameProvider, string version, string personalizedCatalog = null)
        {
            var path = GetPath(catalogNameProvider, version, personalizedCatalog, FtpData.FilelistName, false);

            try
            {
                return FtpStringDownloader.GetStringFromFtp(path);
            }
            catch (Exception e)
            {
                path = GetPath(catalogNameProvider, version, personalizedCatalog, FtpData.FilelistName, true);

                try
                {
                    return FtpStringDownloader.GetStringFromFtp(path);
                }
                catch (Exception e2)
                {
                    throw new AggregateException(e, e2);
                }
            }
        }

        /// <summary>
        /// Reads the text of the "Current" file. With dir name "d" and catalog "p", the path is
        /// root + "/d//p/Current", because primaryPath carries its own leading slash; without a
        /// catalog it is root + "/d//Current".
        /// </summary>
        public string GetProgramCurrentVersion(IVersionDirNameProvider catalogNameProvider, string personalizedCatalog = null)
        {
            var primaryPath = string.IsNullOrWhiteSpace(personalizedCatalog) 
                ? string.Empty 
                : "/" + personalizedCatalog;

            var adc = catalogNameProvider.GetVersionDirName();
            var path = FtpPathsGetter.GetAppVersionsRoot() + "/" + adc + "/" + primaryPath + "/Current";

            try
            {
                return FtpStringDownloader.GetStringFromFtp(path);
            }
            catch (Exception e)
            {
                // The fallback keeps the same tail and swaps only the root for the old catalogue.
                path = FtpData.GetOldCatalogue() + "/" + adc + "/" + primaryPath + "/Current";

                try
                {
                    return FtpStringDownloader.GetStringFromFtp(path);
                }
                catch (Exception e2)
                {
                    throw new AggregateException(e, e2);
                }
            }

        }

        /// <summary>
        /// Returns true only when a policy file reads "allow"; a "deny" or any other text gives
        /// false. A missing or unreadable shared policy on the current root is looked up in the old
        /// catalogue, and throws when it cannot be read there either.
        /// </summary>
        public bool AllowDowngrade(IVersionDirNameProvider catalogNameProvider, string personalizedCatalog = null)
        {
            // A non-null value means the old catalogue has already been tried, so the loop runs at
            // most twice.
            Exception previousException = null;

            var isPersonalized = !string.IsNullOrWhiteSpace(personalizedCatalog);

            // One template yields both paths. For dir "d" and catalog "p", they are
            // root/d/p/Downgrade.dgp and root/d/Downgrade.dgp.
            var personalizationPlaceholder = "{personalization}";
            var adc = catalogNameProvider.GetVersionDirName();
            var path = FtpPathsGetter.GetAppVersionsRoot() + "/" + adc + "/" + personalizationPlaceholder + "Downgrade.dgp";
            var personalizedPath = path.Replace(personalizationPlaceholder, (personalizedCatalog ?? string.Empty) + "/");
            var defaultPath = path.Replace(personalizationPlaceholder, string.Empty);

            while (true)
            {
                try
                {
                    bool? allowed = null;

                    // A personalized read that fails or holds unrecognised text returns null,
                    // which falls through to the shared file.
                    if (isPersonalized)
                    {
                        allowed = AllowDowngradeInternal(personalizedPath);
                    }

                    if (!allowed.HasValue)
                    {
                        // The shared file is read with throwOnError, so only its read failure
                        // reaches the catch. Readable text other than allow or deny gives null
                        // here, which ends as false without any fallback.
                        allowed = AllowDowngradeInternal(defaultPath, true);
                    }

                    return allowed == true;
                }
                catch (Exception e)
                {
                    // A failure on the old catalogue ends the loop with both errors.
                    if (previousException != null)
                    {
                        throw new AggregateException(previousException, e);
                    }

                    // The paths are rebuilt on the old catalogue and the loop repeats, including
                    // the personalized lookup.
                    path = FtpData.GetOldCatalogue() + "/" + adc + "/" + personalizationPlaceholder + "Downgrade.dgp";
                    personalizedPath = path.Replace(personalizationPlaceholder, (personalizedCatalog ?? string.Empty) + "/");
                    defaultPath = path.Replace(personalizationPlaceholder, string.Empty);
                    previousException = e;
                }
            }
        }

        /// <summary>
        /// Lowercases and trims the text, so " Allow\n" gives true and "DENY" gives false. Any
        /// other text gives null, and so does a read failure unless throwOnError lets the exception
        /// filter pass it on.
        /// </summary>
        private bool? AllowDowngradeInternal(string path, bool throwOnError = false)
        {
            try
            {
                var policy = FtpStringDownloader.GetStringFromFtp(path).ToLower().Trim();

                if ("allow".Equals(policy))
                {
                    return true;
                }

                if ("deny".Equals(policy))
                {
                    return false;
                }
            }
            catch when (!throwOnError)
            {
            }

            return null;
        }

        /// <summary>
        /// With root R, dir "d", version "1.2", catalog "p" and postfix F, the result is
        /// R/d/p/1.2/F; without a catalog it is R/d/1.2/F. useOldAddress swaps R for the old
        /// catalogue.
        /// </summary>
        protected static string GetPath(IVersionDirNameProvider catalogNameProvider, string version, string personalizedCatalog, string postfix, bool useOldAddress)
        {
            // This check runs before the provider is called, so a blank version fails without
            // touching it.
            if (string.IsNullOrWhiteSpace(version))
            {
                throw new ArgumentException(@"Version cannot be null nor whitespace.");
            }

            var primaryPath =
                $@"{(string.IsNullOrWhiteSpace(personalizedCatalog) ? version : personalizedCatalog + @"/" + version)}";

            var adc = catalogNameProvider.GetVersionDirName();
            var path = (useOldAddress ? FtpData.GetOldCatalogue() : FtpPathsGetter.GetAppVersionsRoot() ) + "/" + adc + $@"/{primaryPath}/" + postfix;
            return path;
        }
    }
}
