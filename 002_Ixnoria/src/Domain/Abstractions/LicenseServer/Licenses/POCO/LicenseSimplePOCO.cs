/*
 * Serializable data holder for one license: organization, software, expiry, amount, suspension and
 * type. It implements ILicenseInfo and ILicenseRestrictions through plain virtual properties with
 * no validation.
 */
namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses.POCO;

[Serializable]
public class LicenseSimplePOCO : ILicenseInfo, ILicenseRestrictions
{
    private string _organizationName;
    public virtual string OrganizationName
    {
        get { return _organizationName; }
        set { _organizationName = value; }
    }

    private string _softwareName;
    public virtual string SoftwareName
    {
        get { return _softwareName; }
        set { _softwareName = value; }
    }

    /// <summary>
    /// Non-nullable, so an expiry that was never set reads as DateTime.MinValue.
    /// </summary>
    private DateTime _expirationTime;
    public virtual DateTime ExpirationTime
    {
        get { return _expirationTime; }
        set { _expirationTime = value; }
    }

    private int _amount;
    public virtual int Amount
    {
        get { return _amount; }
        set { _amount = value; }
    }

    private bool _isSuspended;
    public virtual bool IsSuspended
    {
        get { return _isSuspended; }
        set { _isSuspended = value; }
    }

    private ELicenseType _type;
    public virtual ELicenseType Type
    {
        get { return _type; }
        set { _type = value; }
    }

    private int? _cases;
    /// <summary>
    /// Any use of this property raises an obsolete warning. The message says the property is
    /// unsupported and will be removed, and that limits for limited licenses belong in the licensed
    /// actions assigned to the organization.
    /// </summary>
    [Obsolete($"Propertka nie jest wspierana i niedługo zostanie usunięta. Ograniczenia licencji limitowanych powinny być przechowywane w ramach czynności licencyjnych przypisanych do organizacji")]
    public virtual int? Cases
    {
        get { return _cases; }
        set { _cases = value; }
    }
}
