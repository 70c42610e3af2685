/*
 * 7z contract. Unzip reads a byte[], a Stream or a file path, and Zip reads byte buffers, name
 * pairs or file paths. Each operation either returns its result or writes it to a target path or
 * directory. Every overload takes an optional password, and Zip overloads also take a compression
 * level that defaults to ECompressionLevel.Fast.
 */
using System.Collections.Generic;
using System.IO;

namespace Ixnoria.Utils.Compression;

public interface ISevenZipManager
{
    /// <summary>
    /// UnzipFile returns a single byte[], while UnzipFiles returns every entry paired with its
    /// name.
    /// </summary>
    byte[] UnzipFile(byte[] input7zFile, string password = "");
    byte[] UnzipFile(Stream input7zFile, string password = "");
    byte[] UnzipFile(string input7zFilePath, string password = "");
    BytescontentFilenamePair[] UnzipFiles(byte[] input7zFile, string password = "");
    void UnzipFiles(byte[] input7zFile, string outputDirPath, string password = "");
    BytescontentFilenamePair[] UnzipFiles(Stream input7zFile, string password = "");
    void UnzipFiles(Stream input7zFile, string outputDirPath, string password = "");
    BytescontentFilenamePair[] UnzipFiles(string input7zFilePath, string password = "");
    /// <summary>
    /// To extract to a directory with a password, pass password by name. By C# overload rules, a
    /// second positional string binds to the array-returning overload and is read as the password.
    /// </summary>
    void UnzipFiles(string input7zFilePath, string outputDirPath = null, string password = "");
    /// <summary>
    /// ZipFile packs one buffer under compressedFileName, while ZipFiles accepts tuples,
    /// BytescontentFilenamePair items or file paths.
    /// </summary>
    byte[] ZipFile(byte[] fileContent, string compressedFileName, string password = "", ECompressionLevel compressionLevel = ECompressionLevel.Fast);
    void ZipFile(byte[] fileContent, string compressedFileName, string output7zFilePath, string password = "", ECompressionLevel compressionLevel = ECompressionLevel.Fast);
    byte[] ZipFiles(IEnumerable<(byte[] content, string filename)> files, string password = "", ECompressionLevel compressionLevel = ECompressionLevel.Fast);
    void ZipFiles(IEnumerable<(byte[] content, string filename)> files, string output7zFilePath, string password = "", ECompressionLevel compressionLevel = ECompressionLevel.Fast);
    byte[] ZipFiles(IEnumerable<BytescontentFilenamePair> files, string password = "", ECompressionLevel compressionLevel = ECompressionLevel.Fast);
    void ZipFiles(IEnumerable<BytescontentFilenamePair> files, string output7zFilePath, string password = "", ECompressionLevel compressionLevel = ECompressionLevel.Fast);
    byte[] ZipFiles(IEnumerable<string> filePaths, string password = "", ECompressionLevel compressionLevel = ECompressionLevel.Fast);
    void ZipFiles(IEnumerable<string> filePaths, string output7zFilePath, string password = "", ECompressionLevel compressionLevel = ECompressionLevel.Fast);
}
