/*
 * Builds log file paths from the current time, the directory and the extension, numbering them
 * into parts when a name is already used. Each GetFilePath call takes a fresh timestamp, then
 * BuildFilePath looks for numbered parts of that stamp: if some exist the next number is chosen,
 * if only the plain file exists it is renamed to part 1 and part 2 is returned, otherwise the
 * plain path is used.
 */
using System;
using System.IO;
using System.Linq;
using Ixnoria.Common.Log.Interfaces;


namespace Ixnoria.Common.Log.Suppliers;

public class DateTimeFilePathSupplier : IFilePathSupplier
{
    public const string DEFAULT_DATETIME_FORMAT = "yyyy-MM-dd";

    public DateTime SpecificDateTime { get; private set; }
    public string DateTimeFormat { get; }
    public string Extension { get; }
    public string Directory { get; } = "";

    private string _pathBeginning => Path.Combine(Directory, DateTimeString);
    private string _pathEnding => "_part" + Extension;
    private string _simplePath => _pathBeginning + _pathEnding;
    private string _partedPathSearchPattern => DateTimeString + "_part*" + _pathEnding;

    public string DateTimeString => (SpecificDateTime.ToString(DateTimeFormat ?? DEFAULT_DATETIME_FORMAT) ?? "");

    private string _filePath;
    /// <summary>
    /// With extension ".log", part 3 becomes "&lt;stamp&gt;_part3_part.log", since the ending
    /// already carries "_part".
    /// </summary>
    private Func<int, string> _partedPathGetter => number =>
        $"{_pathBeginning}_part{number}{_pathEnding}";

    public DateTimeFilePathSupplier(string extension, string directory, string datetimeFormat = null)
    {
        Extension = extension;
        SpecificDateTime = DateTime.Now;

        // A null or empty format leaves DateTimeFormat null, and DateTimeString then falls back to
        // DEFAULT_DATETIME_FORMAT.
        if(!string.IsNullOrEmpty(datetimeFormat))
            DateTimeFormat = datetimeFormat;

        if (!string.IsNullOrEmpty(directory))
            Directory = directory;
    }

    public string GetFilePath()
    {
        SpecificDateTime = DateTime.Now;
        BuildFilePath();
        return _filePath;
    }

    private void BuildFilePath()
    {
        // A folder that doesn't exist yet holds no parts (the writer creates it), and no folder means
        // the working one.
        var searchDirectory = Directory == "" ? "." : Directory;
        var partedPaths = System.IO.Directory.Exists(searchDirectory)
            ? System.IO.Directory.GetFiles(searchDirectory, _partedPathSearchPattern)
            : Array.Empty<string>();

        if (partedPaths.Any())
        {
            CreateNextPartPath(partedPaths);
            return;
        }

        var isSimplePathTaken = File.Exists(_simplePath);

        if (isSimplePathTaken)
        {
            DivideIntoParts();
            return;
        }

        _filePath = _simplePath;
    }

    private void CreateNextPartPath(string[] allPartPaths)
    {
        // Names whose number cannot be parsed count as 0; with parts 1 and 2 present the maximum
        // is 2 and the next path is part 3.
        int greatestPartNumberUsedSoFar =
            allPartPaths.Select(path => GetPartNumber(path)).Max();

        // if there is no filename with part number, then it means it is the first-most file
        // that matches search pattern, and simple path inly search pattern contains "_part".
        if (greatestPartNumberUsedSoFar == 0)
        {
            _filePath = _simplePath;
            return;
        }

        _filePath = _partedPathGetter.Invoke(greatestPartNumberUsedSoFar + 1);
    }

    private int GetPartNumber(string path)
    {
        int extensionIndex = path.IndexOf("_part" + Extension);
        int partTextIndex = path.LastIndexOf("_part", extensionIndex - 1);
        // For "<stamp>_part2_part.log" the first "_part.log" marks the end, the last "_part"
        // before it marks the start, and the five characters of "_part" are skipped, leaving "2".
        if (int.TryParse(path.Substring(partTextIndex + 5, extensionIndex - partTextIndex - 5),
                out var number))
        {
            return number;
        }

        return 0;
    }

    private void DivideIntoParts()
    {
        // The plain file is renamed to part 1 and the new file becomes part 2, so the next call
        // finds parts and continues with 3.
        File.Move(_simplePath, _partedPathGetter.Invoke(1));
        _filePath = _partedPathGetter.Invoke(2);
    }
}
