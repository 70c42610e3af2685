/*
 * Builds, from the configuration pieces of an input, the set of table model types the KK data
 * layer must download, plus a flag for fixing cost records.
 * KKDALRequirementsManager.GetRequirememnts walks the distinct pieces twice, first by the module
 * each piece belongs to and then piece by piece, appending model types to one list. That list is
 * deduplicated into a KKDALRequirements and logged. The type names used in the switches are
 * aliases declared at the top of the file, so two aliases can name one model. The method also
 * writes the static Pisma.IgnoreTrescPisma switch, which it resets at the start of every call.
 */
using Ixnoria.Common.Log;
using System;
using Ixnoria.Utils.Exceptions;
using System.Linq;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.DAL.KK.KKModelsP;
using AdresVSModel = Ixnoria.TheOverlord.DAL.KK.KKModels.Adresy;
using CzynnoscModel = Ixnoria.TheOverlord.DAL.KK.KKModels.Czynnosci;
using DokumentBytesModel = Ixnoria.TheOverlord.DAL.KK.KKModelsS.Skany;
using DokumentsModel = Ixnoria.TheOverlord.DAL.KK.KKModels.DokumentySkanowane;
using KGUKMPKlasaDekretacjaModel = Ixnoria.TheOverlord.DAL.KK.KKModels.DecyzjeZus;
using KGUKMPPozycjaDekretacjaModel = Ixnoria.TheOverlord.DAL.KK.KKModels.SplatyZus;
using KGUKartotekaModel = Ixnoria.TheOverlord.DAL.KK.KKModels.Dluznicy;
using KGUKomornikKlientModel = Ixnoria.TheOverlord.DAL.KK.KKModels.Komornik;
using KGUPelnomocnikModel = Ixnoria.TheOverlord.DAL.KK.KKModels.Pelnomocnicy;
using KGURachunekBankowyModel = Ixnoria.TheOverlord.DAL.KK.KKModels.NumerRachunku;
using KGURachunekBankowyTypyModel = Ixnoria.TheOverlord.DAL.KK.KKModels.Konta;
using KGUSposobWyliczeniaKosztowModel = Ixnoria.TheOverlord.DAL.KK.KKModels.PobraneKosztyEgzekucji;
using KGUSposobWyliczeniaKosztowZasadaModel = Ixnoria.TheOverlord.DAL.KK.KKModels.KosztySadowe;
using KGUSwiadczenieDekretacjaModel = Ixnoria.TheOverlord.DAL.KK.KKModels.WyplatyWierzycielowi;
using KGUSwiadczenieModel = Ixnoria.TheOverlord.DAL.KK.KKModels.KsiegaPieniezna;
using KGUSwiadczenieOldModel = Ixnoria.TheOverlord.DAL.KK.KKModels.KolejnoscRoszczen;
using KGUTrzeciDluznikModel = Ixnoria.TheOverlord.DAL.KK.KKModels.Trzeciodluznicy;
using KGUUkladZalDekretacjaModel = Ixnoria.TheOverlord.DAL.KK.KKModels.SplatyUww;
using KGUUkladZalDekretacjaModelRaw = Ixnoria.TheOverlord.DAL.KK.KKModels.DecyzjeUww;
using KGUUkladZalKmpModel = Ixnoria.TheOverlord.DAL.KK.KKModels.Zaleglosci;
using KGUWierzycielModel = Ixnoria.TheOverlord.DAL.KK.KKModels.Wierzyciele;
using KluczTypRachunekSlownikModel = Ixnoria.TheOverlord.DAL.KK.KKModels.Banki;
using KolejkaModel = Ixnoria.TheOverlord.DAL.KK.KKModels.OperatorzyPocztowiUslugi;
using KosztyEgzekucyjneModel = Ixnoria.TheOverlord.DAL.KK.KKModels.NaliczoneKosztyEgzekucji;
using OrganModel = Ixnoria.TheOverlord.DAL.KK.KKModels.Sady;
using PaEmailModel = Ixnoria.TheOverlord.DAL.KK.KKModels.Osoby;
using PaTelefonModel = Ixnoria.TheOverlord.DAL.KK.KKModels.DodatkoweDaneOsob;
using PismoKoperta = Ixnoria.TheOverlord.DAL.KK.KKModels.KopertyZwrotki;
using PismoModel = Ixnoria.TheOverlord.DAL.KK.KKModelsP.Pisma;
using PismoOdbiorca = Ixnoria.TheOverlord.DAL.KK.KKModels.KopertyZwrotkiCzynnosci;
using RachunekDluznikaDostepnoscTypyModel = Ixnoria.TheOverlord.DAL.KK.KKModels.Ezajecia;
using ReczneOperacje = Ixnoria.TheOverlord.DAL.KK.KKModels.Adnotacje;
using SprawaSwKpaM4KosztyEgzModel = Ixnoria.TheOverlord.DAL.KK.KKModels.PozostaleInformacje;
using SprawaWSModel = Ixnoria.TheOverlord.DAL.KK.KKModels.Sprawy;
using SprawaWspolrzTytulSlowDlugModel = Ixnoria.TheOverlord.DAL.KK.KKModels.Roszczenia;
using TytulWSModel = Ixnoria.TheOverlord.DAL.KK.KKModels.TytulyWykonawcze;
using UczestnikLacznikModel = Ixnoria.TheOverlord.DAL.KK.KKModels.Osoby;

namespace Ixnoria.TheOverlord.Configuration.BuilderConfig.Requirements
{
    /// <summary>
    /// <inheritdoc/>
    /// Bazowa klasa dla ogólnych zachowań
    /// </summary>
    internal abstract class DALRequirementsManagerBase<T>
        : IDALRequirementsManager<T>
        where T : DALRequirementsBase
    {
        /// <inheritdoc/>
        public abstract T GetRequirememnts(InputData input);

        /// <summary>
        /// Returns the params array itself, so each case can list its model types inline and hand
        /// them to List.AddRange; called with no arguments it yields an empty array.
        /// </summary>
        protected Type[] MakeArray(params Type[] types) => types;
    }

    /// <summary>
    /// Maps configuration pieces and their modules to KK model types; implements ILoggable so it
    /// can write the resulting list to the log.
    /// </summary>
    internal class KKDALRequirementsManager
        : DALRequirementsManagerBase<KKDALRequirements>
        , ILoggable
    {
        /// <inheritdoc/>
        public override KKDALRequirements GetRequirememnts(InputData input)
        {
            // Resets the shared static switch at the start of every call, so letter content is
            // skipped unless this call sees PismaContent; a false value left by an earlier call
            // never carries over. Because the switch is static, the value set here stays in place
            // after the method returns.
            Pisma.IgnoreTrescPisma = true;

            // Duplicates are dropped and the result is materialised, since it is enumerated twice:
            // once to collect modules and once per piece. A null Config makes Distinct throw; an
            // empty one leaves only the two base types below and FixKspRecords false.
            var configPieces = input.Config.Distinct().ToArray();

            // Case and remaining-information types are always requested, whatever the
            // configuration; pieces may add them again, and the final Distinct collapses the
            // repeats.
            var t = new System.Collections.Generic.List<Type>()
            {
                typeof(SprawaSwKpaM4KosztyEgzModel),
                typeof(SprawaWSModel)
            };

            // Set by any piece that touches costs or payouts (KosztyEgzekucyjne,
            // SwiadczeniaZaliczki, SwiadczeniaAllData, SwiadczeniaSaldoDluznikaFixing) and copied
            // into FixKspRecords at the end.
            bool koszty = false;
            // Each distinct module is handled once even when several pieces share it, so
            // module-level types are added at most once per call.
            var modules = configPieces.Select(x => x.GetModule()).Distinct();
            foreach (var module in modules)
                switch (module)
                {
                    // The unknown module and modules 3 to 5 add nothing at module level; their
                    // types come only from the per-piece switch below.
                    case EModule.NIEZNANY:
                        break;
                    // Title and claim types for any piece that belongs to the titles module.
                    case EModule.Module1SprawaTytuly:
                        t.AddRange(
                             MakeArray
                            (
                                typeof(TytulWSModel),
                                typeof(SprawaWspolrzTytulSlowDlugModel)
                            )
                        );
                        break;
                    // Address, e-mail and phone types for participants. PaEmailModel aliases the
                    // same Osoby model as UczestnikLacznikModel, so this module and the debtor
                    // pieces end up requesting one type.
                    case EModule.Module2Uczestnicy:
                        t.AddRange
                        (
                            MakeArray
                            (
                                typeof(AdresVSModel),
                                typeof(PaEmailModel),
                                typeof(PaTelefonModel)
                            )
                        );
                        break;
                    case EModule.Module3KosztyEgzekucyjne:
                        break;
                    case EModule.Module4MoneyFlow:
                        break;
                    case EModule.Module5CzynnosciPismaKoperty:
                        break;
                    default:
                        // An EModule value not listed here stops the whole build with an exception
                        // instead of silently downloading too little.
                        throw new UnhandledEnumValueException<EModule>(module);
                }


            // Second pass: each distinct piece adds its own types; the order of pieces only
            // affects the order of the list before deduplication.
            foreach (var piece in configPieces)
            {
                switch (piece)
                {
                    case EConfigPiece.Tytuly:
                        t.AddRange(
                            MakeArray
                            (
                                typeof(TytulWSModel)
                            )
                        );
                        break;
                    // Example: with only this piece and no module types, the list holds
                    // SprawaSwKpaM4KosztyEgzModel, SprawaWSModel, TytulWSModel and
                    // SprawaSwKpaM4KosztyEgzModel again; Distinct leaves three types.
                    case EConfigPiece.RoszczeniaTytuly:
                        t.AddRange(
                            MakeArray
                            (
                                typeof(TytulWSModel),
                                typeof(SprawaSwKpaM4KosztyEgzModel)
                            )
                        );
                        break;
                    // Debtors and third-party debtors both need the shared Osoby link model next
                    // to their own table.
                    case EConfigPiece.UczestnicyDluznicy:
                        t.AddRange(
                            MakeArray
                            (
                                typeof(UczestnikLacznikModel),
                                typeof(KGUKartotekaModel)
                            )
                        );
                        break;
                    case EConfigPiece.UczestnicyWierzyciele:
                        t.AddRange(
                            MakeArray
                            (
                                typeof(KGUWierzycielModel)
                            )
                        );
                        break;
                    case EConfigPiece.UczestnicyTrzeciodluznicy:
                        t.AddRange(
                            MakeArray
                            (
                                typeof(UczestnikLacznikModel),
                                typeof(KGUTrzeciDluznikModel)
                            )
                        );
                        break;
                    case EConfigPiece.UczestnicyPelnomocnicy:
                        t.AddRange(
                            MakeArray
                            (
                                typeof(KGUPelnomocnikModel)
                            )
                        );
                        break;
                    case EConfigPiece.UczestnicyRachunkiBankowe:
                        t.AddRange(
                            MakeArray
                            (
                                typeof(KGURachunekBankowyModel),
                                typeof(KluczTypRachunekSlownikModel),
                                typeof(KGURachunekBankowyTypyModel),
                                typeof(RachunekDluznikaDostepnoscTypyModel)
                            )
                        );
                        break;
                    case EConfigPiece.UczestnicyKomornikKlient:
                        t.AddRange(
                            MakeArray
                            (
                                typeof(KGUKomornikKlientModel)
                            )
                        );
                        break;
                    // The organ to which and the organ from which the case was passed read the
                    // same Sady model, so either piece or both yield one entry.
                    case EConfigPiece.UczestnicyOrgan_DO_KtoregoPrzekazanaSprawa:
                        t.AddRange(
                            MakeArray
                            (
                                typeof(OrganModel)
                            )
                        );
                        break;
                    case EConfigPiece.UczestnicyOrgan_OD_KtoregoPrzekazanaSprawa:
                        t.AddRange(
                            MakeArray
                            (
                                typeof(OrganModel)
                            )
                        );
                        break;
                    // Cost pieces request the calculated costs and their calculation rules and
                    // turn on record fixing.
                    case EConfigPiece.KosztyEgzekucyjne:
                        t.AddRange(
                            MakeArray
                            (
                                typeof(KosztyEgzekucyjneModel),
                                typeof(KGUSposobWyliczeniaKosztowModel),
                                typeof(KGUSposobWyliczeniaKosztowZasadaModel)
                            )
                        );
                        koszty = true;
                        break;
                    // Advances need only the cost-rule model, yet still turn on record fixing.
                    case EConfigPiece.SwiadczeniaZaliczki:
                        t.AddRange
                        (
                            MakeArray
                            (
                                typeof(KGUSposobWyliczeniaKosztowZasadaModel)
                            )
                        );
                        koszty = true;
                        break;
                    // Full payout data pulls in the case, titles, participants, costs and bailiff
                    // client along with the payouts, so these types are present even when no other
                    // piece is configured.
                    case EConfigPiece.SwiadczeniaAllData:
                        t.AddRange
                        (
                            MakeArray
                            (
                                typeof(KGUSwiadczenieModel),
                                typeof(KGUSwiadczenieOldModel),
                                typeof(SprawaWSModel),
                                typeof(SprawaSwKpaM4KosztyEgzModel),
                                typeof(TytulWSModel),
                                typeof(UczestnikLacznikModel),
                                typeof(KGUKartotekaModel),
                                typeof(KosztyEgzekucyjneModel),
                                typeof(KGUSposobWyliczeniaKosztowModel),
                                typeof(KGUSposobWyliczeniaKosztowZasadaModel),
                                typeof(KGUKomornikKlientModel),
                                typeof(KGUSwiadczenieDekretacjaModel),
                                // The rates, court repayments and the case's own settling order
                                // that the money flow reads for every case, not only alimony ones.
                                typeof(DAL.KK.KKModels.OprocentowaniaStale),
                                typeof(DAL.KK.KKModels.OprocentowaniaIndywidualne),
                                typeof(DAL.KK.KKModels.SplatySad),
                                typeof(DAL.KK.KKModels.Kolejnoscsprawa)
                            )
                        );
                        // Adds five arrears, decree and repayment models only when
                        // input.IsKmpPresent is true; otherwise an empty array is appended and the
                        // list is unchanged.
                        t.AddRange(GetAlimentyPackageIfKmpAppears(input.IsKmpPresent));
                        koszty = true;
                        break;
                    // Same core set as SwiadczeniaAllData but without the bailiff client, payout
                    // decree, interest, court repayment and case order models; it still appends
                    // the same conditional package and sets koszty.
                    case EConfigPiece.SwiadczeniaSaldoDluznikaFixing:
                        t.AddRange
                        (
                            MakeArray
                            (
                                typeof(KGUSwiadczenieModel),
                                typeof(KGUSwiadczenieOldModel),
                                typeof(SprawaWSModel),
                                typeof(SprawaSwKpaM4KosztyEgzModel),
                                typeof(TytulWSModel),
                                typeof(UczestnikLacznikModel),
                                typeof(KGUKartotekaModel),
                                typeof(KosztyEgzekucyjneModel),
                                typeof(KGUSposobWyliczeniaKosztowModel),
                                typeof(KGUSposobWyliczeniaKosztowZasadaModel)
                            )
                        );
                        t.AddRange(GetAlimentyPackageIfKmpAppears(input.IsKmpPresent));
                        koszty = true;
                        break;
                    case EConfigPiece.Czynnosci:
                        t.AddRange(
                            MakeArray
                            (
                                typeof(CzynnoscModel),
                                typeof(ReczneOperacje)
                            )
                        );
                        break;
                    case EConfigPiece.DokumentySkanowaneInfo:
                        t.AddRange(
                            MakeArray
                            (
                                typeof(DokumentsModel)
                            )
                        );
                        break;
                    // Content needs both the scan record and the bytes table;
                    // DokumentySkanowaneInfo alone downloads only the record.
                    case EConfigPiece.DokumentySkanowaneContent:
                        t.AddRange(
                            MakeArray
                            (
                                typeof(DokumentsModel),
                                typeof(DokumentBytesModel)
                            )
                        );
                        break;
                    // Letter info brings actions, letters, postal services and envelopes with
                    // their recipients, while the static switch keeps letter text skipped.
                    case EConfigPiece.PismaInfo:
                        t.AddRange(
                            MakeArray
                            (
                                typeof(CzynnoscModel),
                                typeof(PismoModel),
                                typeof(KolejkaModel),
                                typeof(PismoKoperta),
                                typeof(PismoOdbiorca)
                            )
                        );
                        break;
                    // Requests the same five models as PismaInfo; the only difference is the
                    // static switch set below.
                    case EConfigPiece.PismaContent:
                        t.AddRange(
                            MakeArray
                            (
                                typeof(CzynnoscModel),
                                typeof(PismoModel),
                                typeof(KolejkaModel),
                                typeof(PismoKoperta),
                                typeof(PismoOdbiorca)
                            )
                        );
                        // The only place the switch is cleared, so letter text is loaded only when
                        // this piece is present; piece order does not matter, since nothing sets
                        // it back to true later in the loop.
                        Pisma.IgnoreTrescPisma = false;
                        break;
                    default:
                        // A new EConfigPiece value must get a case here, or every configuration
                        // containing it fails with this exception.
                        throw new UnhandledEnumValueException<EConfigPiece>(piece);
                }
            }

            // Distinct keeps first occurrences in list order, so the two base types come first;
            // FixKspRecords is true only if a cost-related piece was seen.
            var q = new KKDALRequirements()
            {
                TypesOfColumnsToDownload = t.Distinct().ToArray(),
                FixKspRecords = koszty
            };

            // Logs one type name per line, sorted by Name so the entry reads the same whatever the
            // piece order; the returned array keeps its unsorted order.
            this.Log
            (
                "KKDALRequirements: " + Environment.NewLine + String.Join(Environment.NewLine, q.TypesOfColumnsToDownload.OrderBy(x => x.Name))
            );
            return q;
        }

        /// <summary>
        /// jeżeli nie ma KMP to ściaganie tyc tabel jest zbędne
        /// </summary>
        private Type[] GetAlimentyPackageIfKmpAppears(bool kmpAppears)
            => kmpAppears
            ? MakeArray
            (
                typeof(KGUUkladZalKmpModel),
                typeof(KGUUkladZalDekretacjaModelRaw),
                typeof(KGUUkladZalDekretacjaModel),
                typeof(KGUKMPKlasaDekretacjaModel),
                typeof(KGUKMPPozycjaDekretacjaModel)
            )
            : Array.Empty<Type>();
    }
}
