using Ixnoria.Ognivo.Core.Certificates;
using Ixnoria.Ognivo.Abstractions.Configuration;

namespace Ixnoria.Ognivo.Core.Configuration {
    /// <summary>
    /// Configuration for connecting to the service, covering the environment, the identifiers and
    /// the certificates.
    /// </summary>
    public interface IOgnivoConfiguration {
        /// <summary>
        /// Określa z którym serwerem Ogniwo ma nawiązać połączenie
        /// </summary>
        EEnvironment Environment { 
            get; 
        }
        /// <summary>
        /// Identyfikator systemu wysyłającego zgłoszenie do systemu Ogniwo (brany z definicji wsdl), uzywany w komunikacji z Ognivo.
        /// </summary>
        string UserIdentifier { 
            // Configuration errors 9030 and 9020 cover null, empty or whitespace values of this
            // identifier and of InstitutionIdentifier.
            get; 
        }
        /// <summary>
        /// Identyfikator instytucji do Ogniwo używany w komunikacji z Ognivo.
        /// </summary>
        string InstitutionIdentifier { 
            get; 
        }
        /// <summary>
        /// Zwraca skonfigurowane certyfikaty kwalifikowane
        /// </summary>
        ICertificates GetCertificates();
    }
}
