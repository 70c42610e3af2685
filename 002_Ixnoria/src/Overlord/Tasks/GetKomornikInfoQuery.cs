using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Pobiera informacje o komorniku
/// </summary>
public record GetKomornikInfoQuery : IOverlordTask<IKomornik>;
