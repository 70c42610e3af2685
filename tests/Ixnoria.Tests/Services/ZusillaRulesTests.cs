using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Zusilla.Models.DluznicyInfo;
using Ixnoria.Zusilla.Models.Pdf.Processing;
using Ixnoria.Zusilla.Models.Policy;
using Ixnoria.Zusilla.Models.ThirdParty;
using Newtonsoft.Json;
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
			// Worked example: "0110 2 3" parses to (110, 2, 3), and formatting pads the first
			// group back to four digits.
			var kod = new KodUbezpieczenia("0110 2 3");

			Assert.Equal((110, 2, 3), (kod.Kod1, kod.Kod2, kod.Kod3));
			Assert.Equal("0110 2 3", kod.ToString());
			Assert.True(kod == new KodUbezpieczenia(110, 2, 3));
			// The first group must have four digits; "01" is too short.
			Assert.False(KodUbezpieczenia.IsValid("01 2 3"));
			// The letter O in place of the digit 0 is rejected.
			Assert.False(KodUbezpieczenia.IsValid("O110 2 3"));
			// IsValid only answers false, but the constructor throws ArgumentException, here for a
			// doubled space.
			Assert.Throws<ArgumentException>(() => new KodUbezpieczenia("0110  2 3"));
			// Null is invalid rather than an error.
			Assert.False(KodUbezpieczenia.IsValid(null));
			Assert.Equal("2510 0 0", new KodUbezpieczenia(2510, 0, 0).ToString());
		}

		/// <summary>
		/// Stored as JSON, a code is its text, read back through the parser; a blank code is none.
		/// </summary>
		[Fact]
		public void KodUbezpieczeniaIsStoredAsItsText()
		{
			// JSON holds the code as its formatted text, and reading it back goes through the
			// parser.
			var json = JsonConvert.SerializeObject(new KodUbezpieczeniaData("0110 2 3"));

			Assert.Contains("\"Kod\":\"0110 2 3\"", json);
			Assert.Equal(new KodUbezpieczenia(110, 2, 3), JsonConvert.DeserializeObject<KodUbezpieczeniaData>(json).Kod);
			Assert.Equal("\"0110 2 3\"", JsonConvert.SerializeObject(new KodUbezpieczenia(110, 2, 3)));
			// A whitespace-only code reads as null, not as an exception, and then equals no real
			// code.
			var blank = JsonConvert.DeserializeObject<KodUbezpieczeniaData>("{\"Kod\":\" \"}");
			Assert.Null(blank.Kod);
			Assert.False(blank.Equals(new KodUbezpieczeniaData("0110 2 3")));
		}

		[Fact]
		public void OdpowiedzNamesTheChangeFromTheInsuranceCodes()
		{
			// Only the insurance code and its Info1 text matter for the name; nothing else in the
			// answer is set.
			static ProcessedOdpowiedz Odpowiedz(params (string kod, string nazwa)[] osoby) => new()
			{
				OsobyZglaszajace = osoby.Select(x => new ProcessedOdpowiedzOsobaZglaszajaca
				{
					KodUbezpiecznia = new KodUbezpieczeniaData(x.kod) { Info = new KodUbezpieczeniaInfo { Info1 = x.nazwa } }
				}).ToList()
			};

			// Info1 texts are joined with a trailing ";", and the suffix depends on the code's
			// last groups.
			Assert.Equal("Zmiana danych ubezpieczonego:Wyrejestrowaniepracownik; i rentowego", Odpowiedz(("0110 1 1", "pracownik")).NazwaCzynnosci);
			Assert.Equal("Zmiana danych ubezpieczonego:zleceniobiorca;emerytalnego ubezpieczony nie podlega składkom na ubezpieczenie rentowe", Odpowiedz(("0411 0 0", "zleceniobiorca")).NazwaCzynnosci);
			// Reading the name throws when Info1 is blank.
			Assert.Throws<InvalidOperationException>(() => Odpowiedz(("0110 1 1", " ")).NazwaCzynnosci);
			// Both pension codes: every transition is named; a code of the 25xx group names none.
			Assert.Equal("Zmiana danych ubezpieczonego:Przejście z 1 na 2Przejście z 2 na 1Wyrejestrowaniepracownik;zleceniobiorca; ubezpieczony nie podlega składkom na ubezpieczenie rentowe",
				Odpowiedz(("0110 1 0", "pracownik"), ("0411 2 0", "zleceniobiorca")).NazwaCzynnosci);
			// A 25xx code yields only the text and the suffix, with no transition.
			Assert.Equal("Zmiana danych ubezpieczonego:osoba; i rentowego", Odpowiedz(("2510 1 1", "osoba")).NazwaCzynnosci);
			// With no persons, the name is a fixed text.
			Assert.Equal("Zmiany w percepcji.", new ProcessedOdpowiedz().NazwaCzynnosci);
		}

		[Fact]
		public void RachunekIsPaidOnlyWithDebtorIdentifiersAndAnswerAndNotTwice()
		{
			var policy = new CanRachunekBePaidPolicy();
			// Debtor, answer ID and third-party identifier are the three conditions; an empty
			// ProcessedRachunek misses all of them.
			var rachunek = new ProcessedRachunek { AssociatedDluznik = new DluznikSimpleInfo(), OdpowiedzId = Guid.NewGuid() };
			rachunek.AssignThirdPartyIdentifier(new ThirdPartyID { Id1 = 1 });

			Assert.Equal((true, Array.Empty<string>()), policy.Check(rachunek));
			// Once marked as paid, the same bill fails the policy with one violation.
			rachunek.MarkAsOplacony(0);
			Assert.Single(policy.Check(rachunek).violations);
			Assert.Equal(3, policy.Check(new ProcessedRachunek()).violations.Length);
		}
	}
}
