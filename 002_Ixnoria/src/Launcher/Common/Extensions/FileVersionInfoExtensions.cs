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
                if (!String.IsNullOrEmpty(fv.FileVersion))
                {
                    return new Version(fv.FileVersion);
                }
                else
                {
                    // Used when the string is empty; the numeric parts are always present.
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
                if (!String.IsNullOrEmpty(fv.ProductVersion))
                {
                    return new Version(fv.ProductVersion);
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
