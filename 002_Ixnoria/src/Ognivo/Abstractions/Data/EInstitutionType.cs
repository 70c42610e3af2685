/*
 * Institution types with explicit numeric codes. No member is 0, so a default or unset value
 * matches none of the named types.
 */
namespace Ixnoria.Ognivo.Abstractions.Data
{
    public enum EInstitutionType
    {
        KancelariaKomornicza = 1100,
        Bank = 8110,
        OddzialBanku = 8115,

        BankSpoldzielczy = 8210,
        OddzialBankuSpoldzielczego = 8215,

        SKOK = 8310,
        OddzialSKOKu = 8315
    }

} //EInstitutionType
