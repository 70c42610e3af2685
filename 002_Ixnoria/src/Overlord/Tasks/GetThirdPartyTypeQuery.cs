using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Zadanie pobrania typu wierzyciela
/// </summary>
public record GetThirdPartyTypeQuery : IOverlordTask<EMelnotor>;
