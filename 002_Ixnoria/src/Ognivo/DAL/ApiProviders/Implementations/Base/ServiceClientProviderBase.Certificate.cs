using System.ServiceModel.Description;
using Ixnoria.Ognivo.Abstractions.Errors;

namespace Ixnoria.Ognivo.DAL.ApiProviders.Implementations.Base;

internal abstract partial class ServiceClientProviderBase<TServiceClient>
{
    /// <summary>
    /// The access certificate must be configured and its PIN accepted before it is presented to
    /// the service.
    /// </summary>
    private void ValidateAndApplyCertificate(ClientCredentials credentials)
    {
        var certificate = Configuration.GetCertificates()?.OgnivoCertificate;
        if (certificate is null)
            throw EOgnivoError.Configuration_CertificateOgnivoNull.ToException();

        var (success, errorCode) = certificate.VerifyPin();
        if (!success)
            throw (errorCode ?? EOgnivoError.CertificateOgnivo_UnknownError).ToException();

        credentials.ClientCertificate.Certificate = certificate.Certificate;
    }
}
