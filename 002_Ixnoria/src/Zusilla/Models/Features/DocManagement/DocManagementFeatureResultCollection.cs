/*
 * Holds the outcome of a batch of document runs in one of two states. Completed has no error and a
 * non-null list of per-document results. Aborted has the given error and a null list. Two further
 * feature outcomes are assigned afterwards through their setters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Utils;
using Ixnoria.Zusilla.Models.Features.RachunekZusToDluznikBinding;

namespace Ixnoria.Zusilla.Models.Features.DocManagement
{
	public sealed class DocManagementFeatureResultCollection : IDocManagementFeatureResultCollection
    {
	    private readonly bool _processingCompleted;
	    private readonly RichEnum _error;
		private readonly List<DocManagementFeatureResult> _results;
		private IRachunekZusToDluznikBindingFeatureResult _rachunekZusToDluznikBindingFeatureResult;
		private bool _trzeciodluznicyFixerFeatureResult;

		public DocManagementFeatureResultCollection(IEnumerable<DocManagementFeatureResult> results)
	    {
		    _processingCompleted = true;
		    // The private ENoError value is converted to RichEnum and stands for the absence of an
		    // error.
		    _error = ENoError.NoError;
		    // ToList copies the sequence into a new list, and a null sequence becomes an empty
		    // list.
		    _results = results?.ToList() ?? new List<DocManagementFeatureResult>();
	    }

	    public DocManagementFeatureResultCollection(Enum error)
	    {
		    _processingCompleted = false;
		    _error = error;
		    // Callers must check ProcessingCompleted before reading Results, which is null here.
		    _results = null;
		}

	    public bool ProcessingCompleted => _processingCompleted;
	    public RichEnum Error => _error;
	    public List<DocManagementFeatureResult> Results => _results;
	    /// <summary>
	    /// The ?. makes this view null as well in the aborted state.
	    /// </summary>
	    IReadOnlyCollection<IDocManagementFeatureResult> IDocManagementFeatureResultCollection.Results => Results?.AsReadOnly();
		public IRachunekZusToDluznikBindingFeatureResult RachunekZusToDluznikBindingFeatureResult { get => _rachunekZusToDluznikBindingFeatureResult; set => _rachunekZusToDluznikBindingFeatureResult = value; }
		public bool TrzeciodluznicyFixerFeatureResult { get => _trzeciodluznicyFixerFeatureResult; set => _trzeciodluznicyFixerFeatureResult = value; }

		private enum ENoError
	    {
		    NoError
	    }
    }
}
