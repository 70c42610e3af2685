/*
 * Holds in-memory files as pairs of byte content and file name. The list can be filled from
 * existing pair objects or from (content, filename) tuples, and each tuple is wrapped in a new
 * pair.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Utils.Compression;

public class BytescontentFilenameCollection : List<BytescontentFilenamePair>
{
    public BytescontentFilenameCollection()
    {
    }
    public BytescontentFilenameCollection(IEnumerable<BytescontentFilenamePair> collection) : base(collection)
    {
    }
    public BytescontentFilenameCollection(IEnumerable<(byte[] content, string filename)> collection)
    {
        AddRange(collection);
    }
    public void Add(byte[] content, string filename)
    {
        base.Add(new BytescontentFilenamePair() { Content = content, FileName = filename });
    }
    public void AddRange(IEnumerable<(byte[] content, string filename)> range)
    {
        // Select is lazy, and base.AddRange enumerates it once. Each pair keeps a reference to the
        // caller's byte array rather than a copy.
        base.AddRange(range.Select(x => new BytescontentFilenamePair() { Content = x.content, FileName = x.filename }));

    }
}
public class BytescontentFilenamePair
{
    public byte[] Content { get; set; }
    public string FileName { get; set; }
}
