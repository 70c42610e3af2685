/*
 * Lists the licensed software products with fixed integer values. Every named member carries a
 * UniqueName equal to its identifier and a Guid string. Unknown is -1, so
 * default(EIxnoriaSoftware) is Siesta (0), not Unknown. Changing any number changes what a stored
 * or sent integer maps to.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Common;
using Ixnoria.Utils;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Softwares;

public enum EIxnoriaSoftware
{
    /// <summary>
    /// DoNotDisplay marks the one member without a UniqueName or Guid.
    /// </summary>
    [DoNotDisplay] Unknown = -1,
    [UniqueName("Siesta")] [Guid("4606E1E6-6D70-4363-9AE1-0F8B4CAE5A32")] Siesta = 0,
    [UniqueName("Fiesta")] [Guid("46D4969C-3FE6-4B59-BDAC-1574AC6993F2")] Fiesta = 1,
    [UniqueName("Bezrobotnik")] [Guid("3F701565-3781-4A17-B393-170131C623E8")] Bezrobotnik = 2,
    [UniqueName("Kompas")] [Guid("DA4176C0-1E9E-4812-ABF6-18A5BB1CD7AA")] Kompas = 3,
    [UniqueName("EPUAdnotacje2")] [Guid("9C65DAD3-5B6D-475A-B660-2CCFF03B936D")] EPUAdnotacje2 = 4,
    [UniqueName("Alpha")] [Guid("078F5AEF-7CBD-43F2-85F8-5847365C8BF1")] Alpha = 5,
    [UniqueName("EPUAdnotacje")] [Guid("AF44C008-F04B-42A5-BE46-586EC8066C85")] EPUAdnotacje = 6,
    [UniqueName("Finito")] [Guid("663798A2-4984-4B23-B32A-5F3547A06B50")] Finito = 7,
    [UniqueName("Nitro")] [Guid("7B0F7932-D8B0-4286-B107-828B37DA23D4")] Nitro = 8,
    [UniqueName("Chytrusek")] [Guid("EA928E67-2620-4C8D-917B-BCD86E73A9E3")] Chytrusek = 9,
    [UniqueName("SmartSMS")] [Guid("BCD2665F-FEA2-4E21-B818-D96A7D838E2B")] SmartSMS = 10,
    /// <summary>
    /// This Guid text is lowercase while the others are uppercase. Parsing it as System.Guid
    /// ignores case, but a plain string comparison does not.
    /// </summary>
    [UniqueName("Zusilla")] [Guid("88596f4f-0a9c-42ec-b51d-54ec676ef5c0")] Zusilla = 11
}
