/*
 * Immutable holder for license extras built from constructor parameters; Empty supplies the
 * instance with nothing set.
 */
namespace Ixnoria.Common.Ixnoria.Ftp.Public.Data;

public class LicenseExtradata(bool epuFull, bool finitoFull, int? pakiet, string? additionalMessage = null)
{
    public static LicenseExtradata Empty => new(false, false, null);
    public bool EpuFull => epuFull;
    public bool FinitoFull => finitoFull;
    public int? Pakiet => pakiet;
    public string? AdditionalMessage => additionalMessage;
    /// <summary>
    /// A message of only whitespace counts as absent, as a null one does.
    /// </summary>
    public bool NoExtradata => !EpuFull && !FinitoFull && Pakiet == null && string.IsNullOrWhiteSpace(AdditionalMessage);
}
