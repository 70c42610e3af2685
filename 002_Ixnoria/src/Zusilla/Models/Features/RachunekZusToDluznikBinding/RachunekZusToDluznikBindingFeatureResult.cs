/*
 * Collects the errors of the RachunekZusToDluznikBinding feature: global errors, and per-rachunek
 * errors paired with their rachunek. Both lists only grow and a new instance has no errors, so it
 * reports success until an error is added.
 */
using Ixnoria.Utils;
using Ixnoria.Zusilla.Models.Pdf.Processing;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Zusilla.Models.Features.RachunekZusToDluznikBinding
{
	public class RachunekZusToDluznikBindingFeatureResult : IRachunekZusToDluznikBindingFeatureResult
	{
		private readonly List<RichEnum> _globalProcessingErrors;
		private readonly List<(IProcessedRachunek rachunek, RichEnum error)> _rachunkiProcessingErrors;

		public bool HasErrors => _globalProcessingErrors.Any() || _rachunkiProcessingErrors.Any();
		public bool IsSuccessfull => !HasErrors;

		public IReadOnlyCollection<RichEnum> GlobalProcessingErrors => _globalProcessingErrors.AsReadOnly();
		/// <summary>
		/// AsReadOnly wraps the live list, so a view taken earlier still shows errors added later.
		/// </summary>
		public IReadOnlyCollection<(IProcessedRachunek rachunek, RichEnum error)> RachunkiProcessingErrors => _rachunkiProcessingErrors.AsReadOnly();

		public void AddGlobalProcessingError(RichEnum error)
		{
			_globalProcessingErrors.Add(error);
		}

		public void AddRachunekProcessingError(IProcessedRachunek rachunek, RichEnum error)
		{
			// Duplicates are kept, and one rachunek may appear with several errors.
			_rachunkiProcessingErrors.Add((rachunek, error));
		}

		public RachunekZusToDluznikBindingFeatureResult()
		{
			_globalProcessingErrors = new List<RichEnum>();
			_rachunkiProcessingErrors = new List<(IProcessedRachunek rachunek, RichEnum error)>();
		}
	}
}
