/*
 * Command pairing a ThirdPartyID, given first to the constructor, with IdDluznika, given second.
 * Both are exposed read-only, and the task's result is a bool.
 */
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks;

public sealed class UpdateSkanZusAttachDluznikCommand : IOverlordTask<bool>
{
    private readonly int _idDluznika;
    private readonly Overlord.Abstractions.Identifiers.ThirdPartyID _skanZusThirdPartyIdentifier;

    public UpdateSkanZusAttachDluznikCommand(Overlord.Abstractions.Identifiers.ThirdPartyID skanZusThirdPartyIdentifier, int idDluznika)
    {
        _skanZusThirdPartyIdentifier = skanZusThirdPartyIdentifier;
        _idDluznika = idDluznika;
    }

    public int IdDluznika => _idDluznika;
    public Overlord.Abstractions.Identifiers.ThirdPartyID SkanZusThirdPartyIdentifier => _skanZusThirdPartyIdentifier;
}
