/*
 * Combines the basic and Sprawy-bearing views and adds PESEL, NIP and REGON.
 */
namespace Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
public interface IDluznikInfo : IDluznikInfoSimple, IDluznikInfoBasic
{
    string PESEL { get; }
    string NIP { get; }
    string REGON { get; }
}
