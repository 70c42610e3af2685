/*
 * Minimal Sprawa reference: integer IdSprawy and a SygnaturaSprawy value.
 */
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
public interface ISprawaInfo
{
    int IdSprawy { get; }
    SygnaturaSprawy Sygnatura { get; }
}
