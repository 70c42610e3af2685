using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// The bailiff as the ZUS portal knows its user: name and identifiers.
	/// </summary>
	public sealed class GetZusUserDataQuery : IOverlordTask<GetZusUserDataQuery.ResultData>
	{
		public sealed class ResultData
		{
			public string? Imie { get; set; }
			public string? Nazwisko { get; set; }
			public string? Pesel { get; set; }
			public string? Nip { get; set; }
		}
	}
}
