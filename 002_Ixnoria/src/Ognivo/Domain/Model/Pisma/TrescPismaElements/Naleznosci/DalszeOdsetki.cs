/*
 * Holds the date and the daily interest amount for further interest. Both constructor arguments go
 * through GuardFromNull with the RequiredFiled message, which is given code 17 for the date and
 * code 18 for the amount.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using E = Ixnoria.Ognivo.Domain.Model.Exceptions;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;

public sealed class DalszeOdsetki : OgnivoEntity
{
    private readonly DateTime _dataPismaPlusDzien;
    private readonly KwotaZRozbiciemWalutowym _kwotaDziennaOdsetek;
    
    public DalszeOdsetki(DateTime dataPismaPlusDzien, KwotaZRozbiciemWalutowym kwotaDziennaOdsetek)
    {
        _dataPismaPlusDzien = dataPismaPlusDzien
            .GuardFromNull(E.ExceptionMessages.RequiredFiled, 17);
        _kwotaDziennaOdsetek = kwotaDziennaOdsetek
            .GuardFromNull(E.ExceptionMessages.RequiredFiled, 18);
    }

    public DateTime DataPismaPlusDzien => _dataPismaPlusDzien;
    public KwotaZRozbiciemWalutowym KwotaDziennaOdsetek => _kwotaDziennaOdsetek!;
}
