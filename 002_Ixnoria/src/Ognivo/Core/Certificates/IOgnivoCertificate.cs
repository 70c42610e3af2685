namespace Ixnoria.Ognivo.Core.Certificates {
    /// <summary>
    /// The certificate that gives access to the services.
    /// </summary>
    public interface IOgnivoCertificate : ICertificate {
    }

    /// <summary>
    /// The qualified certificate that signs the letters.
    /// </summary>
    public interface ISigningCertificate : ICertificate {
    }
}
