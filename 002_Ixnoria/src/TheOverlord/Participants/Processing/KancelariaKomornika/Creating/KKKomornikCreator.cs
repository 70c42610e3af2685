/*
 * Maps a KKKomornik record onto the shared Komornik container. Every text field goes through
 * ClearSpacje. The bank accounts and the address are handed to the injected creators, and Podpis
 * is assembled from the name and court fields. The bank list and the local-database flag are only
 * forwarded to the account creator, always with the literal false in the includeEzajecia position.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using Ixnoria.Utils.ExtensionMethods;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Creating
{
    internal class KKKomornikCreator : IKKKomornikCreator
    {
        private readonly IKKAdresyCreator _adresyCreator;
        private readonly IKKRachunkiBankoweCreator _rachunkiBankoweCreator;

        public KKKomornikCreator(IKKAdresyCreator adresyCreatorService, IKKRachunkiBankoweCreator rachunkiBankoweCreatorService) {
            _adresyCreator = adresyCreatorService;
            _rachunkiBankoweCreator = rachunkiBankoweCreatorService;
        }

        public Ixnoria.Common.Shared.DataContainers.Komornik CreateKomornik(KKKomornik kkk, IEnumerable<KKBank> banki, bool isLocalDbActive)
        {
            // A null record gives null, so callers must expect a missing Komornik rather than an
            // empty one.
            if (kkk == null)
                return null;

            Ixnoria.Common.Shared.DataContainers.Komornik komornik = new Ixnoria.Common.Shared.DataContainers.Komornik {
                Nazwa1 = ClearSpacje(kkk.Nazwa1),
                Nazwa2 = ClearSpacje(kkk.Nazwa2),
                Nazwa3 = ClearSpacje(kkk.Nazwa3),
                Imie = ClearSpacje(kkk.Imie),
                Nazwisko = ClearSpacje(kkk.Nazwisko),
                Email = ClearSpacje(kkk.Email),
                GodzinyOtwarciaKancelarii = ClearSpacje(kkk.GodzinyKancelaria),
                NazwaSadu = ClearSpacje(kkk.NazwaSadu),
                StronaWWW = ClearSpacje(kkk.StronaWWW),
                RachunkiBankowe = _rachunkiBankoweCreator.CreateRachunkiBankowe(kkk.RachunkiBankowe, banki, false, isLocalDbActive),
                Adres = _adresyCreator.CreateAdres(kkk.Adres),
                Podpis = GetPodpis(kkk)
            };

            return komornik;
        }
        private string GetPodpis(KKKomornik kkk) {
            // The raw, uncleaned fields are used here, and a null part concatenates as an empty
            // string. A missing Imie therefore yields a leading space, and ClearSpacje is then
            // applied to the whole line.
            string s = kkk.Imie + " " + kkk.Nazwisko + " " + "FRK" + " w " + kkk.NazwaSadu;
            s = ClearSpacje(s);
            return s;
        }

        private string ClearSpacje(string s) {
            // Null is mapped to an empty string first, so the extension method is never called on
            // null.
            return (s ?? string.Empty).ClearMultipleSpacebars();
        }
    }
}
