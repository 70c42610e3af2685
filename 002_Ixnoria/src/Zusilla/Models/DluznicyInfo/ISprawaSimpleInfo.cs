/*
 * Pairs a Sprawa's numeric id with its SygnaturaSprawy text.
 */
namespace Ixnoria.Zusilla.Models.DluznicyInfo
{
    public interface ISprawaSimpleInfo
    {
        int IdSprawy { get; }
        string SygnaturaSprawy { get; }
    }
}
