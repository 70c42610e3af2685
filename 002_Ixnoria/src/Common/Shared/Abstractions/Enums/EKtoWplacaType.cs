/*
 * Four payer groups, numbered 0–3, that the KtoWplacaKKType attributes in EKtoWplacaKK refer to.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum EKtoWplacaType
    {
        Sad = 0,
        Wierzyciel = 1,
        Dluznik = 2,
        Inne = 3
    }
}
