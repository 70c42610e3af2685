/*
 * Combines certificate management with disposal and adds a PIN check that returns success or an
 * error code.
 */
using Ixnoria.Ognivo.Abstractions.Errors;
using Ixnoria.Security.Abstractions.Certificates;
using System;

namespace Ixnoria.Ognivo.Core.Certificates {
    public interface ICertificate : ICertificateManager, IDisposable {
        (bool success, EOgnivoError? errorCode) VerifyPin();
    }
}
