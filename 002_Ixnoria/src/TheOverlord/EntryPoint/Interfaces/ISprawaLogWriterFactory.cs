/*
 * Returns an ILogWriter for one sprawa, identified by id and SygnaturaSprawy, with flags for
 * appending and encrypting and an IxnoriaLogCertificate.
 */
using Ixnoria.Common.Log.Encryption;
using Ixnoria.Common.Log.Interfaces;
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.TheOverlord.EntryPoint.Interfaces
{
    public interface ISprawaLogWriterFactory
    {
        ILogWriter GetSprawaWriter(int idSprawy, SygnaturaSprawy sygnaturaSprawy, bool appendLogsForSprawy, bool encryptLog, IxnoriaLogCertificate certificate);
    }
}
