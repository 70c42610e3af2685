using System;
using System.Collections.Generic;
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
	/// <summary>
	/// Stores the original file of an OGNIVO attachment; the result is the stored file's identifier.
	/// </summary>
	public sealed class InsertOgniwoOriginalCommand(string idZalacznika, byte[] fileBytes) : IOverlordTask<string>
	{
		public string IdZalacznika { get; } = idZalacznika;
		public byte[] FileBytes { get; } = fileBytes;
	}
}
