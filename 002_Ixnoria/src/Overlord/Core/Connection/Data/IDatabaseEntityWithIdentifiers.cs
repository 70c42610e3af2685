/*
 * Database entity with settable PESEL, NIP and REGON strings.
 */
namespace Ixnoria.Overlord.Core.Connection.Data;
public interface IDatabaseEntityWithIdentifiers : IDatabaseEntity
{
    public string Pesel { get; set; }
    public string Nip { get; set; }
    public string Regon { get; set; }
}
