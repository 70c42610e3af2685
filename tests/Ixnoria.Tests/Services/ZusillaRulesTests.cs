using System;
using System.Collections.Generic;
using Ixnoria.Zusilla.Models.DluznicyInfo;
using Ixnoria.Zusilla.Models.Pdf.Processing;
using Ixnoria.Zusilla.Models.Policy;
using Ixnoria.Zusilla.Models.ThirdParty;
using Xunit;

namespace Ixnoria.Tests.Services
{
	/// <summary>
	/// The rules the ZUS documents are read and paid by: insurance codes, the change an answer
	/// describes, and when a bill may be paid.
	/// </summary>
	public class ZusillaRulesTests
	{
		[Fact]
		public void KodUbezpieczeniaParsesFormatsAndRejectsOtherForms()
		{
			var kod = new KodUbezpieczenia("0110 2 3");

			Assert.Equal((110, 2, 3), (kod.Kod1, kod.Kod2, kod.Kod3));
			Assert.Equal("0110 2 3", kod.ToString());
			Assert.True(kod == new KodUbezpieczenia(110, 2, 3));
			Assert.False(KodUbezpieczenia.IsValid("01 2 3"));
			Assert.Throws<ArgumentException>(() => new KodUbezpieczenia("0110  2 3"));
		}

		[Fact]
		public void OdpowiedzNamesTheChangeFromTheInsuranceCodes()
		{
			static ProcessedOdpowiedz Odpowiedz(string kod, string nazwa) => new()
			{
				OsobyZglaszajace = new List<ProcessedOdpowiedzOsobaZglaszajaca>
				{
					new() { KodUbezpiecznia = new KodUbezpieczeniaData(kod) { Info = new KodUbezpieczeniaInfo { Info1 = nazwa } } }
				}
			};

			Assert.Equal("Zmiana danych ubezpieczonego:Wyrejestrowaniepracownik; i rentowego", Odpowiedz("0110 1 1", "pracownik").NazwaCzynnosci);
			Assert.Equal("Zmiana danych ubezpieczonego:zleceniobiorca;emerytalnego ubezpieczony nie podlega składkom na ubezpieczenie rentowe", Odpowiedz("0411 0 0", "zleceniobiorca").NazwaCzynnosci);
			Assert.Throws<InvalidOperationException>(() => Odpowiedz("0110 1 1", " ").NazwaCzynnosci);
			Assert.Equal("Zmiany w percepcji.", new ProcessedOdpowiedz().NazwaCzynnosci);
		}

		[Fact]
		public void RachunekIsPaidOnlyWithDebtorIdentifiersAndAnswerAndNotTwice()
		{
			var policy = new CanRachunekBePaidPolicy();
			var rachunek = new ProcessedRachunek { AssociatedDluznik = new DluznikSimpleInfo(), OdpowiedzId = Guid.NewGuid() };
			rachunek.AssignThirdPartyIdentifier(new ThirdPartyID { Id1 = 1 });

			Assert.Equal((true, Array.Empty<string>()), policy.Check(rachunek));
			rachunek.MarkAsOplacony(0);
			Assert.Single(policy.Check(rachunek).violations);
			Assert.Equal(3, policy.Check(new ProcessedRachunek()).violations.Length);
		}
	}
}
