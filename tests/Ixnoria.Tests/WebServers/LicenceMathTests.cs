using System;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses.POCO;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.Domain.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.LicenseServer.Licenses.LicenseDataAnalysis;
using Xunit;

namespace Ixnoria.Tests.WebServers
{
	public class LicenceMathTests
	{
		private static readonly DateTime Today = new DateTime(2026, 6, 1);

		private static LicenseDataAnalyzer Analyzer(ELicenseType licenseType, int used, LicensedCzynnoscLimitPOCO limit) =>
			new LicenseDataAnalyzer(
				new[] { new LicenseSimplePOCO { SoftwareName = "Fiesta", Type = licenseType, ExpirationTime = Today.AddYears(1) } },
				new[] { new LicensedCzynnoscReportedUsagePOCO { RodzajCzynnosci = ELicensedCzynnosc.DodanieAdnotacji.GetId(), Amount = used } },
				limit is null ? Array.Empty<ILicensedCzynnoscLimit>() : new ILicensedCzynnoscLimit[] { limit },
				null,
				EIxnoriaSoftware.Fiesta);

		private static LicensedCzynnoscLimitPOCO Limit(int amount, ELicenseType type = ELicenseType.Limited, bool suspended = false, DateTime? expires = null) =>
			new LicensedCzynnoscLimitPOCO { RodzajCzynnosci = ELicensedCzynnosc.DodanieAdnotacji.GetId(), Amount = amount, Type = type, IsSuspended = suspended, ExpirationTime = expires };

		[Fact]
		public void A_limited_licence_leaves_what_the_limit_has_not_used()
		{
			var availability = Analyzer(ELicenseType.Limited, 7, Limit(10)).GetLicensedCzynnoscAvailabilityForMainLicense(ELicensedCzynnosc.DodanieAdnotacji, currentUtcTime: Today);

			Assert.True(availability.IsAvailable);
			Assert.Equal(3, availability.AvailableCount);
			Assert.Equal(7, availability.ReportedUsageCount);
		}

		[Theory]
		[InlineData(10, false, 0)]
		[InlineData(0, true, 0)]
		[InlineData(1, false, -1)]
		public void A_used_up_suspended_or_expired_limit_makes_the_czynnosc_unavailable(int used, bool suspended, int expiresInDays)
		{
			var limit = Limit(10, suspended: suspended, expires: expiresInDays < 0 ? Today.AddDays(expiresInDays) : null);

			var availability = Analyzer(ELicenseType.Limited, used, limit).GetLicensedCzynnoscAvailabilityForMainLicense(ELicensedCzynnosc.DodanieAdnotacji, currentUtcTime: Today);

			Assert.False(availability.IsAvailable);
		}

		[Fact]
		public void A_full_main_licence_is_unlimited_unless_the_caller_asks_for_the_limits()
		{
			var analyzer = Analyzer(ELicenseType.Full, 10, Limit(10));

			Assert.True(analyzer.GetLicensedCzynnoscAvailabilityForMainLicense(ELicensedCzynnosc.DodanieAdnotacji, currentUtcTime: Today).IsUnlimited);
			Assert.False(analyzer.GetLicensedCzynnoscAvailabilityForMainLicense(ELicensedCzynnosc.DodanieAdnotacji, false, Today).IsAvailable);
			Assert.True(Analyzer(ELicenseType.Limited, 0, null).GetLicensedCzynnoscAvailabilityForOrganization(ELicensedCzynnosc.DodanieAdnotacji, Today).IsUnlimited);
		}

		[Fact]
		public void Without_a_licence_for_the_software_nothing_is_available()
		{
			var analyzer = Analyzer(ELicenseType.Full, 0, null);

			Assert.False(analyzer.GetLicensedCzynnoscAvailabilityForGivenSoftware(ELicensedCzynnosc.DodanieAdnotacji, EIxnoriaSoftware.Siesta, currentUtcTime: Today).IsAvailable);
			Assert.Null(analyzer.IsLicenseValid(EIxnoriaSoftware.Siesta));
		}

		[Fact]
		public void Usage_counts_distinct_identifiers_and_the_limit_takes_the_largest_groups_first()
		{
			var items = new[] { ("a", ELicensedCzynnosc.DodanieAdnotacji), ("b", ELicensedCzynnosc.DodanieAdnotacji), ("a", ELicensedCzynnosc.DodanieAdnotacji), ("a", ELicensedCzynnosc.ZalozenieSprawy) };

			Assert.Equal(2, LicensedCzynnosciUsageCalculator.CalculateUsage(items, x => x.Item1));
			Assert.Equal(new[] { (ELicensedCzynnosc.DodanieAdnotacji, 2), (ELicensedCzynnosc.ZalozenieSprawy, 1) },
				LicensedCzynnosciUsageCalculator.CalculateUsage(items, x => x.Item1, x => x.Item2));
			Assert.All(LicensedCzynnosciUsageCalculator.TakeForGivenLimit(items, x => x.Item1, 1), x => Assert.Equal("a", x.Item1));
			Assert.Empty(LicensedCzynnosciUsageCalculator.TakeForGivenLimit(items, x => x.Item1, 0));
		}
	}
}
