/*
 * Two-way choice with Dluznika as the zero default and Wierzyciela as 1.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum EKogoObciazyc
    {
        Dluznika = 0,
        Wierzyciela = 1
    }
}
