/*
 * Two sources, implicitly numbered 0 and 1, so KSQL_TabelaWynagrodzenie is the default value.
 */
namespace Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;

public enum ETrzeciodluznikSource
{
    KSQL_TabelaWynagrodzenie,
    KSQL_TabelaWierzytelnosc
}
