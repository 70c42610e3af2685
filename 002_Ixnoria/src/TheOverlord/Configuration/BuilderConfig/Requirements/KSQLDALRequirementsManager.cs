/*
 * Works out which KSQL model types a run must download, based on the configuration pieces the
 * caller selected. GetRequirememnts starts from four types that are always included. It then adds
 * types for each distinct module the pieces belong to, and then types for each distinct piece. A
 * type can be added several times along the way, and a single Distinct at the end collapses the
 * repeats before the array is stored in KSQLDALRequirements and logged. Any module or piece value
 * without a case throws, so new enum values must be given a case here.
 */
using System;
using Ixnoria.Utils.Exceptions;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Log;
using DCzarnaMagia = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Rata;
using DCzynnosc = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Czynnosc;
using DDokument = Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok.SkanowaneDokumenty;
using DDokumentTresc = Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok.OpisSkanDok;
using DKontoOperacja = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Ksp;
using DKontoWierzyciel = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.KontoUczestnika;
using DKosztyEgzekucyjneDecyzjaSzczegoly = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Koszt;
using DKosztyEgzekucyjneSzczegoly = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.KosztWSprawie;
using DMajatekDluznika_Nieruchomy_Bank__UslugaKsiegowa = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Nieruchomosc;
using DMajatekDluznika_Nieruchomy_Bank__UslugaKsiegowa_aktData = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.NieruchomoscDluznika;
using DMajatekDluznika_Nieruchomy_WyliczeniaDlugu = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.NieruchomoscUczestnika;
using DMajatekDluznika_RachunekBankowy = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.OdsetkiAlim;
using DMajatekDluznika_RachunekBankowy_197 = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.TabelaOdsetkowa;
using DMajatekDluznika_RachunekBankowy_Miesiac = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.StanRaty;
using DMajatekDluznika_RachunekBankowy_MiesiacRodzaj = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.TypyOdsetek;
using DMajatekDluznika_Ruchomy_Dlug_WierzytelnoscNaRzeczDluznika = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.WierzytelnoscDluznika;
using DMajatekDluznika_Ruchomy_Dlug_WierzytelnoscNaRzeczDluznika_aktData = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.PismoZajecie;
using DMajatekDluznika_Ruchomy_WyliczeniaDlugu = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.AdresDluznika;
using DMajatekDluznika_WierzytelnoscPoprzezRacjeZywnosciowe = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.WierzytelnoscUczestnika;
using DMajatekDluznika_WierzytelnoscPowyzejPensji = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Wierzytelnosc;
using DMajatekDluznika_WierzytelnoscPracownicza = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Wynagrodzenie;
using DMajatekDluznika_WierzytelnoscRenta = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.WynagrodzenieDluznika;
using DMoneyFlow = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.NaleznoscKsp;
using DPelnomocnicy = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Pelnomocnik;
using DPelnomocnikSpecific = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.PelnomocnikDl;
using DPodmiotUprawnionyDoOtrzymania = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.KontoBankowe;
using DPoleznaOsoba = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Pelnomocnictwo;
using DPoleznaOsobaSpecific = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.PelnomocnictwoDl;
using DRachunekBankowy = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.KontoDluznika;
using DRozliczenieKosztowEgzekucyjnych = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.KosztWKsp;
using DSaldoDluznika = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Dluznik;
using DSaldoDluznikaFixing = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.StanKwoty;
using DSprawa = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Sprawa;
using DSwiadczenie = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Pismo;
using DSwiadczenieNiezalezne = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.AdresatPisma;
using DSwiadczenieTresc = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.PismoTresc;
using DTytul = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Tytul;
using DUczestnik = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Uczestnik;
using DWplywSumMsDates = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.KwotaKsp;
using DWplywSumMsDatesFull = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.RataSprawa;
using IDKlientKomornik = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Kancelaria;
using IDWierzyciel_DaneGospodarz_Wn = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Wierzyciel;
using SblSwiadczenie = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.SzablonPisma;
using DRejestrUczestnikowChetnych = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.KspWplacajacy;
using DZabezpieczenieRoszczenia = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.UwzgTytul;
using DZabezpieczenieRoszczeniaSpecific = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Kwota;

namespace Ixnoria.TheOverlord.Configuration.BuilderConfig.Requirements
{
	/// <summary>
	/// Management of configuration for DAL KSQL.
	/// </summary>
	internal class KSQLDALRequirementsManager : DALRequirementsManagerBase<KSQLDALRequirements>, IDALRequirementsManager<KSQLDALRequirements>, ILoggable
	{
		/// <summary>
		/// Builds a new requirements object on each call and keeps no state between calls. With an
		/// empty Config, no module or piece adds anything, so the result holds just the four base
		/// types.
		/// </summary>
		public override KSQLDALRequirements GetRequirememnts(InputData input)
		{
			// Removing duplicate pieces here only saves repeated work, because the final Distinct
			// would collapse the repeated types anyway.
			EConfigPiece[] selectedPieces = input.Config.Distinct().ToArray();
			// This is a List rather than a set, so entries may repeat until the end. For example,
			// DKontoOperacja is here and is added again by Module2Uczestnicy, RoszczeniaTytuly and
			// UczestnicyWierzyciele.
			var typesOfColumnsToDownload = new List<Type>
			{
				//Always present:
				typeof(DSprawa),
				typeof(DTytul),
				typeof(DUczestnik),
				typeof(DKontoOperacja)
			};

			//include module
			var input_modules = selectedPieces.Select(x => x.GetModule()).Distinct();
			// Module types are added before piece types. This only affects the order of the list
			// before Distinct, not which types end up in it.
			foreach (var module in input_modules)
			{
				// Every EModule value that reaches here needs a case. A value without one falls to
				// the default and throws, which aborts the whole requirements build.
				switch (module)
				{
					case EModule.NIEZNANY:
						break;
					case EModule.Module1SprawaTytuly: // No specific types per module
						break;
					// Module2Uczestnicy is the only module that adds types. DKontoOperacja is
					// already in the base list, so DRejestrUczestnikowChetnych is the only new
					// type it contributes.
					case EModule.Module2Uczestnicy:
						typesOfColumnsToDownload.AddRange(MakeArray(typeof(DKontoOperacja), typeof(DRejestrUczestnikowChetnych)));
						break;
					case EModule.Module3KosztyEgzekucyjne: // No specific types per module
						break;
					case EModule.Module4MoneyFlow:
						break;
					case EModule.Module5CzynnosciPismaKoperty:
						break;
					default: throw new UnhandledEnumValueException<EModule>(module);
				}
			}

			//Add based on ConfigurationRequirements From Pieces
			foreach (var kp in selectedPieces)
			{
				// Each piece appends its own type list independently. Pieces that share types,
				// such as the Pisma and Swiadczenia cases, rely on the final Distinct to drop the
				// repeats.
				switch (kp)
				{
					case EConfigPiece.Tytuly:
						typesOfColumnsToDownload.AddRange(MakeArray(typeof(DZabezpieczenieRoszczenia), typeof(DZabezpieczenieRoszczeniaSpecific)));
						break;

					// This adds the same two types as Tytuly plus DKontoOperacja, which the base
					// list already holds. In the final array, this piece therefore contributes
					// exactly what Tytuly does.
					case EConfigPiece.RoszczeniaTytuly:
						typesOfColumnsToDownload.AddRange(MakeArray(typeof(DZabezpieczenieRoszczenia), typeof(DZabezpieczenieRoszczeniaSpecific), typeof(DKontoOperacja)));
						break;

					// Adds eleven types. DMajatekDluznika_WierzytelnoscPracownicza also comes from
					// UczestnicyTrzeciodluznicy and SwiadczeniaAllData, and DSaldoDluznika also
					// comes from SwiadczeniaAllData.
					case EConfigPiece.UczestnicyDluznicy: typesOfColumnsToDownload.AddRange([
						typeof(DMajatekDluznika_WierzytelnoscPracownicza),
						typeof(DMajatekDluznika_WierzytelnoscRenta),
						typeof(DMajatekDluznika_WierzytelnoscPowyzejPensji),
						typeof(DMajatekDluznika_WierzytelnoscPoprzezRacjeZywnosciowe),
						typeof(DMajatekDluznika_Ruchomy_Dlug_WierzytelnoscNaRzeczDluznika),
						typeof(DMajatekDluznika_Ruchomy_Dlug_WierzytelnoscNaRzeczDluznika_aktData),
						typeof(DMajatekDluznika_Nieruchomy_Bank__UslugaKsiegowa),
						typeof(DMajatekDluznika_Nieruchomy_Bank__UslugaKsiegowa_aktData),
						typeof(DMajatekDluznika_Ruchomy_WyliczeniaDlugu),
						typeof(DMajatekDluznika_Nieruchomy_WyliczeniaDlugu),
						typeof(DSaldoDluznika)
						]);
						break;
					case EConfigPiece.UczestnicyWierzyciele: 
						typesOfColumnsToDownload.AddRange([
							typeof(IDWierzyciel_DaneGospodarz_Wn),
							typeof(DKontoWierzyciel),
							typeof(DKontoOperacja),
							]);
						break;
					// Its single type is also part of UczestnicyDluznicy, so when combined with
					// that piece it adds nothing new.
					case EConfigPiece.UczestnicyTrzeciodluznicy:
						typesOfColumnsToDownload.AddRange([typeof(DMajatekDluznika_WierzytelnoscPracownicza)]);
						break;
					case EConfigPiece.UczestnicyPelnomocnicy:
						typesOfColumnsToDownload.AddRange([typeof(DPelnomocnicy), typeof(DPelnomocnikSpecific), typeof(DPoleznaOsoba), typeof(DPoleznaOsobaSpecific)]);
						break;
					// Adds eight types. The last two are the same pair that
					// UczestnicyPelnomocnicy, SwiadczeniaZaliczki and SwiadczeniaAllData add.
					case EConfigPiece.UczestnicyRachunkiBankowe:
						typesOfColumnsToDownload.AddRange([typeof(DMajatekDluznika_RachunekBankowy), typeof(DMajatekDluznika_RachunekBankowy_Miesiac), typeof(DMajatekDluznika_RachunekBankowy_MiesiacRodzaj), typeof(DMajatekDluznika_RachunekBankowy_197), typeof(DPodmiotUprawnionyDoOtrzymania), typeof(DRachunekBankowy), typeof(DPoleznaOsoba), typeof(DPoleznaOsobaSpecific)]);
						break;
					case EConfigPiece.UczestnicyOrgan_DO_KtoregoPrzekazanaSprawa: //No Columns pulled in Repository
						break;
					case EConfigPiece.UczestnicyOrgan_OD_KtoregoPrzekazanaSprawa: //No Columns pulled in Repository
						break;
					// DPoleznaOsoba is added here without DPoleznaOsobaSpecific, unlike every
					// other piece that adds it.
					case EConfigPiece.UczestnicyKomornikKlient:
						typesOfColumnsToDownload.AddRange([typeof(IDKlientKomornik), typeof(DPoleznaOsoba)]);
						break;
					case EConfigPiece.KosztyEgzekucyjne:
						typesOfColumnsToDownload.AddRange([typeof(DKosztyEgzekucyjneSzczegoly), typeof(DRozliczenieKosztowEgzekucyjnych), typeof (DKosztyEgzekucyjneDecyzjaSzczegoly)]);
						break;
					case EConfigPiece.SwiadczeniaZaliczki:
						typesOfColumnsToDownload.AddRange([typeof(DRozliczenieKosztowEgzekucyjnych), typeof(DKosztyEgzekucyjneDecyzjaSzczegoly), typeof(DPoleznaOsoba), typeof(DPoleznaOsobaSpecific)]);
						break;
					// Contains all four types of SwiadczeniaZaliczki plus thirteen more. Selecting
					// Zaliczki alongside this piece therefore leaves the result unchanged.
					case EConfigPiece.SwiadczeniaAllData:
						typesOfColumnsToDownload.AddRange([typeof(DRozliczenieKosztowEgzekucyjnych), typeof(DKosztyEgzekucyjneDecyzjaSzczegoly), typeof(DPoleznaOsoba), typeof(DPoleznaOsobaSpecific),
							typeof(DWplywSumMsDatesFull), typeof(DWplywSumMsDates), typeof(DSaldoDluznika), typeof(DMoneyFlow), typeof(DSaldoDluznikaFixing), typeof(DCzarnaMagia),
							typeof(IDWierzyciel_DaneGospodarz_Wn), typeof(DMajatekDluznika_WierzytelnoscPracownicza),
							typeof(DMajatekDluznika_RachunekBankowy), typeof(DMajatekDluznika_RachunekBankowy_Miesiac), typeof(DMajatekDluznika_RachunekBankowy_MiesiacRodzaj), typeof(DMajatekDluznika_RachunekBankowy_197),
							// The claims' interest terms (odsetki), which the money flow reads for every claim.
							typeof(Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Odsetki)
							]);
						break;
					case EConfigPiece.SwiadczeniaSaldoDluznikaFixing://No Columns pulled in Repository
						break;
					case EConfigPiece.Czynnosci:
						typesOfColumnsToDownload.Add(typeof(DCzynnosc));
						break;
					case EConfigPiece.DokumentySkanowaneInfo:
						typesOfColumnsToDownload.Add(typeof(DDokument));
						break;
					// Repeats DDokument from DokumentySkanowaneInfo, so this piece covers
					// everything that piece adds.
					case EConfigPiece.DokumentySkanowaneContent:
						typesOfColumnsToDownload.AddRange([typeof(DDokument), typeof(DDokumentTresc)]);
						break;
					case EConfigPiece.PismaInfo:
						typesOfColumnsToDownload.AddRange([typeof(DSwiadczenie), typeof(DSwiadczenieTresc), typeof(DSwiadczenieNiezalezne), typeof(DRozliczenieKosztowEgzekucyjnych), typeof(DKosztyEgzekucyjneDecyzjaSzczegoly)]);
						break;
					// Adds the same five types as PismaInfo plus SblSwiadczenie.
					case EConfigPiece.PismaContent:
						typesOfColumnsToDownload.AddRange([typeof(SblSwiadczenie), typeof(DSwiadczenie), typeof(DSwiadczenieTresc), typeof(DSwiadczenieNiezalezne), typeof(DRozliczenieKosztowEgzekucyjnych), typeof(DKosztyEgzekucyjneDecyzjaSzczegoly)]);
						break;
					// A new EConfigPiece value without a case lands here and throws. A piece that
					// is meant to add nothing still needs an explicit empty case like the ones
					// above.
					default: throw new UnhandledEnumValueException<EConfigPiece>(kp);
				}

			}
			// Distinct collapses the repeats built up above, so each type appears once in
			// TypesOfColumnsToDownload.
			var gathered = new KSQLDALRequirements()
			{
				TypesOfColumnsToDownload = typesOfColumnsToDownload.Distinct().ToArray()
			};
			// Sorting by Name applies only to the logged text. The returned array keeps the order
			// that Distinct produced.
			this.Log("Determined to have been selected pieces: " + Environment.NewLine + string.Join(Environment.NewLine, gathered.TypesOfColumnsToDownload.OrderBy(x => x.Name)));
			return gathered;
		}


	}
}
