/*
 * Lists user roles with explicit integer values. Attributes mark which roles count as SuperAdmin
 * or IxnoriaMember.
 */
namespace Ixnoria.Domain.Abstractions.LicenseServer.Users;

public enum EUserRole
{
    /// <summary>
    /// Only Admin carries SuperAdmin. OrganizationAdmin and User carry neither attribute, and every
    /// other role carries IxnoriaMember.
    /// </summary>
    [SuperAdmin]
    [IxnoriaMember]
    Admin = 0,
    OrganizationAdmin = 1,
    [IxnoriaMember]
    IxnoriaMember = 2,
    User = 3,
    [IxnoriaMember]
    LicensesManager = 4,
    [IxnoriaMember]
    ApplicationsManager = 5,
    [IxnoriaMember]
    LicensesReader = 6,
    [IxnoriaMember]
    ApplicationsReader = 7,
    [IxnoriaMember]
    WdrozeniaManager = 8,
    [IxnoriaMember]
    WdrozeniaReader = 9,
    [IxnoriaMember]
    Wdrozeniowiec = 10,
    [IxnoriaMember]
    Szkoleniowiec = 11,
    [IxnoriaMember]
    IxnoriaUsersManager = 12,
    [IxnoriaMember]
    IxnoriaHighAdmin = 13
}
