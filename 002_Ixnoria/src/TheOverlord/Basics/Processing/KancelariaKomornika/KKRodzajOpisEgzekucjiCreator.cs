/*
 * Turns a claim description into a list of enforcement kinds. RodzajRoszczenia is read as a bit
 * field in which bits 8, 16, 32, 64 and 128 each switch on one kind, and any other bits are
 * ignored. The non-monetary bit is refined by PodrodzajRoszczenia into a specific variant.
 */
using Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Shared.Abstractions.Enums;
using System.Collections.Generic;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika
{
    internal class KKRodzajOpisEgzekucjiCreator : IKKRodzajOpisEgzekucjiCreator
    {
        public RodzajOpisEgzekucji CreateRodzajOpisEgzekucji(KKOpisRoszczenia opis)
        {
            // A null description gives null. A description with no recognised bits gives a
            // non-null object holding an empty list.
            if (opis == null) return null;

            // A null RodzajRoszczenia becomes 0, so no bit matches and the list stays empty.
            int rodzaj = opis.RodzajRoszczenia ?? 0;
            int podrodzaj = opis.PodrodzajRoszczenia ?? -1; //Ustalam wartość domyślną na taką, aby żaden case nie zadziałał

            var rodzajeEgzekucji = new List<ERodzajEgzekucji>();

            // For example, rodzaj 40 (8 + 32) sets isSwiadczeniePieniezne and isZabezpieczenie,
            // and the result is [Swiadczenie_pieniezne, Zabezpieczenie].
            bool isSwiadczeniePieniezne = (rodzaj & 8) == 8;
            bool isSwiadczenieNiepieniezne = (rodzaj & 16) == 16;
            bool isZabezpieczenie = (rodzaj & 32) == 32;
            bool isZabezpieczenieProkuratorskie = (rodzaj & 64) == 64;
            bool isEuropejskiNakazZabezpieczeniaNaRachunkuBankowym = (rodzaj & 128) == 128;


            // The kinds are added in a fixed order: monetary, security, prosecutorial security,
            // European bank-account order, and non-monetary last. Combinations of bits therefore
            // always produce the list in this order.
            if (isSwiadczeniePieniezne)
            {
                rodzajeEgzekucji.Add(ERodzajEgzekucji.Swiadczenie_pieniezne);
            }

            if (isZabezpieczenie)
            {
                rodzajeEgzekucji.Add(ERodzajEgzekucji.Zabezpieczenie);
            }

            if (isZabezpieczenieProkuratorskie)
            {
                rodzajeEgzekucji.Add(ERodzajEgzekucji.Zabezpieczenie_prokuratorskie);
            }

            if (isEuropejskiNakazZabezpieczeniaNaRachunkuBankowym)
            {
                rodzajeEgzekucji.Add(ERodzajEgzekucji.Europejski_nakaz_zabezpieczenia_na_rachunku_bankowym);
            }

            if (isSwiadczenieNiepieniezne)
            {
                // Subtypes 1 to 12 each pick one specific non-monetary variant. For example,
                // rodzaj 16 with podrodzaj 2 adds Swiadczenie_niepieniezne_eksmisja.
                switch (podrodzaj)
                {
                    case 1:
                        rodzajeEgzekucji.Add(ERodzajEgzekucji.Swiadczenie_niepieniezne_eksmisja_na_bruk);
                        break;

                    case 2:
                        rodzajeEgzekucji.Add(ERodzajEgzekucji.Swiadczenie_niepieniezne_eksmisja);
                        break;

                    case 3:
                        rodzajeEgzekucji.Add(ERodzajEgzekucji.Swiadczenie_niepieniezne_wydanie_ruchomosci);
                        break;

                    case 4:
                        rodzajeEgzekucji.Add(ERodzajEgzekucji.Swiadczenie_niepieniezne_Wprow_w_posiad_ruch);
                        break;

                    case 5:
                        rodzajeEgzekucji.Add(ERodzajEgzekucji.Swiadczenie_niepieniezne_Spis_inwentarza);
                        break;

                    case 6:
                        rodzajeEgzekucji.Add(ERodzajEgzekucji.Swiadczenie_niepieniezne_Spis_spadku);
                        break;

                    case 7:
                        rodzajeEgzekucji.Add(ERodzajEgzekucji.Swiadczenie_niepieniezne_Rozgr_nier);
                        break;

                    case 8:
                        rodzajeEgzekucji.Add(ERodzajEgzekucji.Swiadczenie_niepieniezne_Wydanie_lokalu);
                        break;

                    case 9:
                        rodzajeEgzekucji.Add(ERodzajEgzekucji.Swiadczenie_niepieniezne_Wprow_zarządcy);
                        break;

                    case 10:
                        rodzajeEgzekucji.Add(ERodzajEgzekucji.Swiadczenie_niepieniezne_odebranie_osoby);
                        break;

                    case 11:
                        rodzajeEgzekucji.Add(ERodzajEgzekucji.Swiadczenie_niepieniezne_osadzenie_w_zakladzie_karnym);
                        break;

                    case 12:
                        rodzajeEgzekucji.Add(ERodzajEgzekucji.Swiadczenie_niepieniezne_wydanie_nieruchomosci);
                        break;

                    // Any subtype outside 1 to 12 lands here, including the -1 used for a null
                    // subtype, and adds the generic Swiadczenie_niepieniezne instead.
                    default:
                        rodzajeEgzekucji.Add(ERodzajEgzekucji.Swiadczenie_niepieniezne);
                        break;
                }
            }

            var result = new RodzajOpisEgzekucji()
            {
                RodzajeEgzekucji = rodzajeEgzekucji,

            };

            return result;
        }
    }
}
