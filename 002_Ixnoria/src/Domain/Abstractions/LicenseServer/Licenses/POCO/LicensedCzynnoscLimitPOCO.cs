/*
 * Limit record for one licensed action. It inherits the action GUID and Amount, and adds an
 * optional expiry, a suspension flag and a license type.
 */
namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses.POCO;

[Serializable]
public class LicensedCzynnoscLimitPOCO : LicensedCzynnoscUsagePOCO, ILicensedCzynnoscLimit
{
    /// <summary>
    /// Nullable, unlike the license-level ExpirationTime, so a limit can hold no expiry value at
    /// all.
    /// </summary>
    private DateTime? _expirationTime;

    public virtual DateTime? ExpirationTime
    {
        get { return _expirationTime; }
        set { _expirationTime = value; }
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
}
