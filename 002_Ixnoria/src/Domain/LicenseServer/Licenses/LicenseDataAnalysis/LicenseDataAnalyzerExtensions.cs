using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;

using System.Collections.Generic;

using static Ixnoria.Domain.Abstractions.LicenseServer.Softwares.EIxnoriaSoftware;

namespace Ixnoria.Domain.LicenseServer.Licenses.LicenseDataAnalysis;

/// <summary>
/// Rozszerzenie odpowiedzialna za utworzenie analizy
/// </summary>
public static class LicenseDataAnalyzerExtensions
{
	/// <summary>
	/// Utwórz analizę
	/// </summary>
	/// <param name="licenseData"><inheritdoc cref="LicenseDataAnalyzer(ILicenseAggregate, IEnumerable{ILicensedCzynnoscReservation}, EIxnoriaSoftware)" path="/param[@name = 'information']"/></param>
	/// <param name="mainSoftware">Główny program, używany w przypadku podziału na programy <see cref="EIxnoriaSoftware.Eorzad"/> oraz <see cref="EIxnoriaSoftware.ApiRozliczenia"/></param>
	/// <returns>Obiekt analizy danych licencyjnych</returns>
	public static LicenseDataAnalyzer WithAnalyzer(this ILicenseAggregate licenseData, EIxnoriaSoftware? mainSoftware = null) => WithAnalyzer(licenseData, null, mainSoftware);
	/// <inheritdoc cref="WithAnalyzer(ILicenseAggregate, EIxnoriaSoftware?)"/>
	/// <param name="rezerwacje"><inheritdoc cref="LicenseDataAnalyzer(ILicenseAggregate, IEnumerable{ILicensedCzynnoscReservation}, EIxnoriaSoftware)" path="/param[@name = 'reservations']"/></param>
	public static LicenseDataAnalyzer WithAnalyzer(this ILicenseAggregate licenseData, IEnumerable<ILicensedCzynnoscReservation> rezerwacje, EIxnoriaSoftware? mainSoftware = null) => new LicenseDataAnalyzer(licenseData, rezerwacje, mainSoftware ?? Unknown);
}
