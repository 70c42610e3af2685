/*
 * Base record that pairs an action-kind GUID with an integer Amount. Reported usages and limits
 * both derive from it, so they share these two virtual properties.
 */
namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses.POCO;

[Serializable]
public class LicensedCzynnoscUsagePOCO : ILicensedCzynnoscUsage
{
    private Guid _rodzajCzynnosci;

    public virtual Guid RodzajCzynnosci
    {
        get { return _rodzajCzynnosci; }
        set { _rodzajCzynnosci = value; }
    }


    private int _amount;

    public virtual int Amount
    {
        get { return _amount; }
        set { _amount = value; }
    }
}
