/*
 * Holds the about view's code-behind, which only loads its XAML, and a plain data class pairing a
 * library's name with links to the library and its license, all set by the constructor.
 */
using System.Windows.Controls;

namespace Ixnoria.Common.GUI.Controls.About;

/// <summary>
/// Interaction logic for AboutControl.xaml
/// </summary>
public partial class AboutControl : UserControl
{
    public AboutControl()
    {
        InitializeComponent();
    }
}

public class LibraryReferencePOCO
{
    public string LibraryName
    {
        get; set;
    }

    public string LibraryLink
    {
        get; set;
    }

    public string LibraryLicenseLink
    {
        get; set;
    }

    public LibraryReferencePOCO(string libraryName, string libraryLink, string libraryLicenseLink)
    {
        LibraryName = libraryName;
        LibraryLink = libraryLink;
        LibraryLicenseLink = libraryLicenseLink;
    }
}
