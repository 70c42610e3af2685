/*
 * Record wrapping an IBankExtended payload as a task whose result is a ThirdPartyID.
 */
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	public record InsertBankCommand(Abstractions.BankData.IBankExtended BankData) : IOverlordTask<ThirdPartyID>;
}
