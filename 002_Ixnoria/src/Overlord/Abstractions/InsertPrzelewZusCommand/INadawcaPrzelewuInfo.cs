namespace Ixnoria.Overlord.Abstractions.InsertPrzelewZusCommand;

/// <summary>
/// The sender of a transfer: its name, address and bank.
/// </summary>
public interface INadawcaPrzelewuInfo : IStronaPrzelewuInfo
{
}
