using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.Basics.EntryPoint;
using Xunit;

namespace Ixnoria.Tests.TheOverlord
{
	public class SposobZakonczeniaSprawyTests
	{
		[Fact]
		public void The_closure_state_follows_the_amount_passed_on_to_the_creditor()
		{
			var processor = new SposobZakonczeniaSprawyProcessor();

			// Closed as collected, but only direct payments and nothing passed on: ineffective.
			Assert.Equal(EStanSprawy.Bezskuteczna_egzekucja_AKA_umorzona_bezskuteczna,
				processor.ProcessStanSprawy(0.004m, EStanSprawy.Poprzez_sciagniecie_AKA_zalatwiona_wyegzekwowana, true));
			// Closed as collected with direct payments and an amount passed on: partly effective.
			Assert.Equal(EStanSprawy.Umorzona_czesciowo_skuteczna,
				processor.ProcessStanSprawy(10m, EStanSprawy.Poprzez_sciagniecie_AKA_zalatwiona_wyegzekwowana, true));
			// Closed as ineffective although an amount was passed on: partly effective.
			Assert.Equal(EStanSprawy.Umorzona_czesciowo_skuteczna,
				processor.ProcessStanSprawy(10m, EStanSprawy.Bezskuteczna_egzekucja_AKA_umorzona_bezskuteczna, false));
			// Closed as partly effective with nothing passed on: ineffective.
			Assert.Equal(EStanSprawy.Bezskuteczna_egzekucja_AKA_umorzona_bezskuteczna,
				processor.ProcessStanSprawy(0m, EStanSprawy.Umorzona_czesciowo_skuteczna, false));
			Assert.Null(processor.ProcessStanSprawy(10m, null, false));
		}
	}
}
