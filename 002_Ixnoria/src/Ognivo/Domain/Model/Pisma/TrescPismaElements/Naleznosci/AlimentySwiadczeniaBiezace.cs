using Ixnoria.Ognivo.Domain.Model.Pisma.Base;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;

/// <summary>
/// Current maintenance instalment: its due month and day, the instalment, the enforcement fee, and
/// the combined amount including VAT.
/// </summary>
public sealed class AlimentySwiadczeniaBiezace : OgnivoEntity
{
    private readonly MiesiacRokWymagalnosciRaty _miesiacRokWymagalnosciRaty;
    private readonly KwotaWPLN _rataBiezaca;
    private readonly KwotaWPLN _oplataEgzekucyjnaOdRatyBiezacej;
    private readonly KwotaZRozbiciemWalutowym _laczniaRataOplataEgzekucyjnaZawierajacaVAT;
    private readonly DzienMiesiacaWymagalnosciRatyBiezacej _dzienMiesiacaWymagalnosciRatyBiezacej;

    public AlimentySwiadczeniaBiezace(
        MiesiacRokWymagalnosciRaty miesiacRokWymagalnosciRaty,
        KwotaWPLN rataBiezaca,
        KwotaWPLN oplataEgzekucyjnaOdRatyBiezacej,
        KwotaZRozbiciemWalutowym laczniaRataOplataEgzekucyjnaZawierajacaVAT,
        DzienMiesiacaWymagalnosciRatyBiezacej dzienMiesiacaWymagalnosciRatyBiezacej
        )
    {
        _miesiacRokWymagalnosciRaty = miesiacRokWymagalnosciRaty;
        _rataBiezaca = rataBiezaca;
        _oplataEgzekucyjnaOdRatyBiezacej = oplataEgzekucyjnaOdRatyBiezacej;
        _laczniaRataOplataEgzekucyjnaZawierajacaVAT = laczniaRataOplataEgzekucyjnaZawierajacaVAT;
        _dzienMiesiacaWymagalnosciRatyBiezacej = dzienMiesiacaWymagalnosciRatyBiezacej;
    }

    public MiesiacRokWymagalnosciRaty MiesiacRokWymagalnosciRaty => _miesiacRokWymagalnosciRaty;
    public KwotaWPLN RataBiezaca => _rataBiezaca;
    public KwotaWPLN OplataEgzekucyjnaOdRatyBiezacej => _oplataEgzekucyjnaOdRatyBiezacej;
    public KwotaZRozbiciemWalutowym LaczniaRataOplataEgzekucyjnaZawierajacaVAT => _laczniaRataOplataEgzekucyjnaZawierajacaVAT;
    public DzienMiesiacaWymagalnosciRatyBiezacej DzienMiesiacaWymagalnosciRatyBiezacej => _dzienMiesiacaWymagalnosciRatyBiezacej;

    /// <summary>
    /// Valid when the first non-null amount is positive, or when the combined amount has a valid
    /// currency breakdown. The ?? chain stops at RataBiezaca if it is set, so a zero instalment
    /// ignores the other amounts. Example: instalment absent, fee absent, combined KwotaPLN 100
    /// with CzescWPLN 20 gives 120, which is valid. If the combined amount has no breakdown, the
    /// missing part counts as 0, so the combined KwotaPLN alone is used.
    /// </summary>
    public override bool IsValid()
        => (RataBiezaca?.KwotaPLN 
            ?? OplataEgzekucyjnaOdRatyBiezacej?.KwotaPLN ?? LaczniaRataOplataEgzekucyjnaZawierajacaVAT?.KwotaPLN + (LaczniaRataOplataEgzekucyjnaZawierajacaVAT?.RozbicieWalutowe.Value?.CzescWPLN ?? 0) ?? 0)
           > 0.0m
           || (LaczniaRataOplataEgzekucyjnaZawierajacaVAT?.RozbicieWalutowe.Value?.IsValid() ?? false);
}
