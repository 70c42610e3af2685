/*
 * Extends the shared repository configuration with two switches for the Ksp/Porta record fixer:
 * whether it runs, which defaults to on, and whether it writes a log, which defaults to off.
 */
using System.Diagnostics;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding
{
	internal class KKRepositoryConfig : RepositoryConfig
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _fixKspAndPortaRecords;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _generateLogForKspFixer;

		public bool FixKspAndPortaRecords
		{
			get => _fixKspAndPortaRecords;
			set => _fixKspAndPortaRecords = value;
		}
		public bool GenerateLogForKspFixer
		{
			get => _generateLogForKspFixer;
			set => _generateLogForKspFixer = value;
		}

		/// <summary>
		/// Download rounds past the first (round 1 holds the plain dependencies).
		/// </summary>
		public enum ProcessingRound
		{
			Przydzial = 2,
		}

		public KKRepositoryConfig() : base()
		{
			// The builder runs this fixer unless FixKspAndPortaRecords(false) is called, and logs
			// only after GenerateLogForKspFixer is called.
			_fixKspAndPortaRecords = true; // Enable by default.
			_generateLogForKspFixer = false;
		}
	}
}
