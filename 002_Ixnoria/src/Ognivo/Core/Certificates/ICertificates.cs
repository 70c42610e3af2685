namespace Ixnoria.Ognivo.Core.Certificates {
    /// <summary>
    /// The two certificates play separate roles, one for access control and one for signing
    /// messages.
    /// </summary>
    public interface ICertificates {
        /// <summary>
        /// Certyfikat do kontroli dostępu
        /// </summary>
        IOgnivoCertificate OgnivoCertificate { 
            get; 
        }
        /// <summary>
        /// Certyfikat do podpisywania wiadomości
        /// </summary>
        ISigningCertificate SigningCertificate { 
            get; 
        }
    }
}
