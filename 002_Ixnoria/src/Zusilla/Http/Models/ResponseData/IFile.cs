/*
 * A downloaded file as bytes and a name, both settable.
 */
namespace Ixnoria.Zusilla.Http.Models.ResponseData
{
    public interface IFile
    {
        byte[] Bytes { get; set; }
        string Name { get; set; }
    }
}
