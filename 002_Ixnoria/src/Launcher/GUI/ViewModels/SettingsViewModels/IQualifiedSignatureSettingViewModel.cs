/*
 * Declares the bindable texts, certificate list and refresh command of a qualified signature
 * settings view; AvaiableCertificates has no setter, while SignCertPath is nullable and settable.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using Ixnoria.Common.GUI.Commands;

namespace Ixnoria.Launcher.GUI.ViewModels.SettingsViewModels
{
	public interface IQualifiedSignatureSettingViewModel
	{
		string Title { get; set; }
		string Description { get; set; }
		string Header { get; set; }
		string CertificateText { get; set; }
		string PinText { get; set; }
		List<string> AvaiableCertificates { get; }
		Command RefreshCertificatesCommand { get; set; }
		string? SignCertPath { get; set; }
	}
}
