using CertificateManagerNamespace;
using Ixnoria.Common.Configuration;
using Ixnoria.Ognivo.Abstractions.Configuration;
using Ixnoria.Ognivo.Core.Certificates;
using Ixnoria.Ognivo.DAL.API.WebServices.ConnectionChecking;

namespace Ixnoria.Ognivo.Core.Configuration;

/// <summary>
/// The module's view of the office's OGNIVO settings: the participant code is the institution, the
/// user code the user, and the one configured certificate (found in the user's store by its
/// thumbprint, with its PIN) both opens the services and signs the letters.
/// </summary>
internal class OgnivoModuleConfiguration : IOgnivoConfiguration
{
    private readonly OgnivoConfiguration _configuration;

    public OgnivoModuleConfiguration(OgnivoConfiguration configuration, EEnvironment environment = EEnvironment.Production)
    {
        _configuration = configuration;
        Environment = environment;
    }

    public EEnvironment Environment { get; }

    public string UserIdentifier => _configuration.KodUzytkownika;

    public string InstitutionIdentifier => _configuration.KodUczestnika;

    public ICertificates GetCertificates()
    {
        var setting = _configuration.CertificateSetting;
        var certificate = string.IsNullOrEmpty(setting?.CertificateThumbprint)
            ? null
            : CertificateManager.GetCertificatesBy(thumbprint: setting.CertificateThumbprint, include_expired: true).FirstOrDefault();
        if (certificate is null)
            return new ConnectionChecker.Certificates(null, null);

        var ognivoCertificate = new ConnectionChecker.Certificate(certificate, setting.CertificatePIN ?? string.Empty, (cert, pin) => new CertificateManager(cert, pin));
        return new ConnectionChecker.Certificates(ognivoCertificate, ognivoCertificate);
    }
}
