/*
 * Three integer parts of a code; FullCode returns them as one string.
 */
namespace Ixnoria.Zusilla.Models.Pdf.Processing
{
    public interface IKodUbezpieczenia
    {
        int Kod1 { get; }
        int Kod2 { get; }
        int Kod3 { get; }

        string FullCode();
    }
}
