/*
 * Returns the path given at construction on every call, so a file writer supplier using it reopens
 * that same file on each split.
 */
using System;
using Ixnoria.Common.Log.Interfaces;


namespace Ixnoria.Common.Log.Suppliers;

/// <summary>
/// Provides always same path.
/// </summary>
public class SimpleFilePathSupplier : IFilePathSupplier
{
    private readonly string _path;

    public SimpleFilePathSupplier(string path)
    {
        // Null, empty or whitespace-only paths are rejected; the text is passed as the exception's
        // parameter name.
        if(string.IsNullOrWhiteSpace(path))
            throw new System.ArgumentNullException("Path can not be empty.");

        _path = path;
    }

    public string GetFilePath()
    {
        return _path;
    }
}
