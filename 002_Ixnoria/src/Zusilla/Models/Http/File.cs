/*
 * Holds a file's bytes and name for IFile; the constructor stores the given array reference, not a
 * copy.
 */
using Ixnoria.Domain.Zus;
using Ixnoria.Zusilla.Http.Models.ResponseData;

namespace Ixnoria.Zusilla.Models.Http;

public class File : IFile
{
    public File(byte[] bytes, string name)
    {
        Bytes = bytes;
        Name = name;
    }

    public byte[] Bytes { get; set; }
    public string Name { get; set; }
}
