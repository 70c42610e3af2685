namespace Ixnoria.Ognivo.Core.Certificates {
    /// <summary>
    /// This returns the qualified certificates.
    /// </summary>
    public interface ICertificatesStore {
        /// <summary>
        /// Zwraca certyfikaty kwalifikowane
        /// </summary>
        ICertificates GetCertificates();
    }
}
