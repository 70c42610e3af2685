/*
 * Views a ThirdPartyID as a scan identifier. SkanId reads and writes Id1, and DokumentySkanowaneId
 * reads and writes Id2; each returns -1 when its slot is null. Both are skipped by
 * Newtonsoft.Json, so they add no JSON members of their own.
 */
using System;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Processor.KK.Data;

namespace Ixnoria.Overlord.Processor.KK.Data
{
	[Serializable]
	public class KKSkanZusThirdPartyID : ThirdPartyID
	{
		public KKSkanZusThirdPartyID() : base()
		{
		}

		/// <summary>
		/// Copies all five slots from any ThirdPartyID so that it can be read through the named
		/// properties.
		/// </summary>
		public KKSkanZusThirdPartyID(ThirdPartyID id)
		{
			Id1 = id.Id1;
			Id2 = id.Id2;
			Id3 = id.Id3;
			Id4 = id.Id4;
			Id5 = id.Id5;
		}

		[Newtonsoft.Json.JsonIgnore]
		public virtual int SkanId
		{
			get => Id1 ?? -1;
			set => Id1 = value;
		}

		[Newtonsoft.Json.JsonIgnore]
		public virtual int DokumentySkanowaneId
		{
			get => Id2 ?? -1;
			set => Id2 = value;
		}

	}
}
