/*
 * Result codes for login, logout, obszar restore or switch, and Pobierz. Each ErrorPosting and
 * ErrorGetting member names the portal call that failed.
 */
using Ixnoria.Zusilla.Http.Enums;

namespace Ixnoria.Zusilla.Models.Http
{
    /// <summary>
    /// UnknownError is first, so a default ELoginResult is an error. Every other enum here puts
    /// Success first, which makes its default value Success.
    /// </summary>
    public enum ELoginResult
    {
        UnknownError,
        Success,
        InvalidCredentials,
        AccountLocked,
        ErrorGettingLoginPage,
        ErrorPostingLogin,
        ErrorGettingIndexPage
    }

    public enum ELogoutResult
    {
        Success,
        ErrorPostingLogout,
        ErrorGettingLoginPage
    }

    public enum EPrzywrocObszarResult
    {
        Success,
        ErrorPostingPrzywrocRole,
        UnknownKontekstRole,
        ErrorGettingObszarPage
    }

    public enum ESwitchObszarResult
    {
        Success,
        ErrorPostingZmienRole,
        UnknownKontekstRole,
        ErrorGettingObszarPage
    }

    public enum EPobierzResult
    {
        Success,
        FailedToSprawdz,
        FailedToFiltruj,
        FailedToPoswiadcz,
        DocumentNotFound,
        FailedToPobierz,
    }
}
