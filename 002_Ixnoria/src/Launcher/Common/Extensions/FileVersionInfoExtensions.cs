using Ixnoria.Common.Log;
using System;
using System.Diagnostics;

namespace Ixnoria.Launcher.Common.Extensions
{
    public static class FileVersionInfoExtensions
    {
        /// <summary>
        /// Pobiera wersję pliku na podstawie FileVersion, lub jesli nie jest zdefiniowana zwraca wersję na podstawie FileMajorPart , FileMinorPart, FileBuildPart i FilePrivatePart
        /// </summary>
        public static Version GetFileVersion(this FileVersionInfo fv)
        {
            try
            {
                Version parsed;
                if (!String.IsNullOrEmpty(fv.FileVersion) && Version.TryParse(fv.FileVersion, out parsed))
                {
                    return parsed;
                }
                else
                {
                    // Used when the string is empty or not parseable; the numeric parts are always present.
                    return new Version(fv.FileMajorPart, fv.FileMinorPart, fv.FileBuildPart, fv.FilePrivatePart);
                }
            }
            catch(Exception ex)
            {
                ActiveLogger.Instance.LogError(ex);
                return null;
            }            
        }

        /// <summary>
        /// Pobiera wersję produktu na podstawie ProductVersion, lub jesli nie jest zdefiniowana zwraca wersję na podstawie ProductMajorPart , ProductMinorPart, ProductBuildPart i ProductPrivatePart
        /// </summary>
        public static Version GetProductVersion(this FileVersionInfo fv)
        {
            try
            {
                Version parsed;
                if (!String.IsNullOrEmpty(fv.ProductVersion) && Version.TryParse(fv.ProductVersion, out parsed))
                {
                    return parsed;
                }
                else
                {
                    return new Version(fv.ProductMajorPart, fv.ProductMinorPart, fv.ProductBuildPart, fv.ProductPrivatePart);
                }
            }
            catch (Exception ex)
            {
                ActiveLogger.Instance.LogError(ex);
                return null;
            }
        }
    }
}
