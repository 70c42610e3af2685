/*
 * Restructuring categories numbered 0 to 12, with Unknown first. Names shared with the bankruptcy
 * categories mostly differ in number, for example Inne is 10 here but 15 there.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums;

public enum EKRZRestructuringCategory
{
    Unknown = 0,
    WniosekRestrukturyzacyjnyZlozonyPrzezDluznika = 1,
    ZabezpieczenieMajatku = 2,
    OtwarciePostepowaniaRestrukturyzacyjnego = 3,
    NadzorcaSadowyZarzadcaNadzorcaWykonaniaUkladu = 4,
    SpisWierzytelnosciSpisWierzytelnosciSpornych = 5,
    ZgromadzenieWierzycieli = 6,
    Sprawozdania = 7,
    Uklad = 8,
    ZakonczenieUmorzeniePostepowaniaRestrukturyzacyjnego = 9,
    Inne = 10,
    DzienUkladowy = 11,
    UchylonePostanowieniaZarzadzenia = 12
}
