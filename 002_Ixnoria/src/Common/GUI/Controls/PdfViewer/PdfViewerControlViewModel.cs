/*
 * Holds the path of the PDF to show and reports a missing file through the error log without
 * rejecting the path.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using System.IO;
using System.IO.Packaging;

namespace Ixnoria.Common.GUI.Controls.PdfViewer
{
    public class PdfViewerControlViewModel : ViewModelBase, ILoggable
    {
        private string? _pdfPath;

        public PdfViewerControlViewModel()
        {
        }

        public string? PdfPath
        {
            get => _pdfPath;
            set
            {
                if(_pdfPath != value)
                {
                    _pdfPath = value;
                    OnPropertyChanged(nameof(PdfPath));

                    // Only a non-empty path is checked, so clearing the path to null or empty
                    // never logs; a path to a missing file is still kept and announced.
                    if(!string.IsNullOrEmpty(_pdfPath) && !File.Exists(_pdfPath))
                    {
                        this.LogError("File does not exist: " + _pdfPath);
                    }
                }
            }
        }

        public void ClearPath()
        {
            PdfPath = null;
        }
    }
}
