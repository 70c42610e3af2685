/*
 * Gives callers a single object for converting each kind of DAL KK model into its public KK
 * container. Every method forwards to one injected, specialised converter or adapter and adds no
 * logic of its own, so null handling and result shapes come from those dependencies. The Convert
 * overloads differ only in parameter type, so the compiler picks the target from the argument's
 * element type.
 */
using System.Collections.Generic;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.InternalDataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika
{
    internal class KKInputConverter : IKKInputConverter
    {
        /// <summary>
        /// Each dependency field is set once in the constructor and never reassigned.
        /// </summary>
        private readonly IKKDluznikConverter _dluznikConverter;
        private readonly IKKWierzycielConverter _wierzycielConverter;
        private readonly IKKTrzeciodluznikConverter _trzeciodluznikConverter;
        private readonly IKKPelnomocnikConverter _pelnomocnikConverter;
        private readonly IKKBankConverter _bankConverter;
        private readonly IKKKomornikConverter _kancaConverter;
        private readonly IKKPoprzedniKomornikAdapter _poprzedniKomornikAdapter;

        /// <summary>
        /// Dependencies are stored as given, without null checks, so a null dependency fails only
        /// when its Convert overload is called, with a NullReferenceException.
        /// </summary>
        public KKInputConverter(IKKDluznikConverter dluznikConverter,
            IKKWierzycielConverter wierzycielConverter,
            IKKTrzeciodluznikConverter trzeciodluznikConverter,
            IKKPelnomocnikConverter pelnomocnikConverter,
            IKKBankConverter bankConverter,
            IKKKomornikConverter kancaConverter,
            IKKPoprzedniKomornikAdapter poprzedniKomornikAdapter
            )
        {
            _dluznikConverter = dluznikConverter;
            _wierzycielConverter = wierzycielConverter;
            _trzeciodluznikConverter = trzeciodluznikConverter;
            _pelnomocnikConverter = pelnomocnikConverter;
            _bankConverter = bankConverter;
            _kancaConverter = kancaConverter;
            _poprzedniKomornikAdapter = poprzedniKomornikAdapter;
        }

        /// <summary>
        /// The IEnumerable overloads are told apart only by element type; for example, passing a
        /// List&lt;Dluznicy&gt; binds to this overload at compile time.
        /// </summary>
        public KKDluznik[] Convert(IEnumerable<Dluznicy> dalDluznicy)
        {
            return _dluznikConverter.Convert(dalDluznicy);
        }

        public KKWierzyciel[] Convert(IEnumerable<Wierzyciele> dalWierzyciele)
        {
            return _wierzycielConverter.Convert(dalWierzyciele);
        }

        public KKTrzeciodluznik[] Convert(IEnumerable<Trzeciodluznicy> dalTrzeciodluznicy)
        {
            return _trzeciodluznikConverter.Convert(dalTrzeciodluznicy);
        }

        public KKPelnomocnik[] Convert(IEnumerable<Pelnomocnicy> dalPelnomocnicy)
        {
            return _pelnomocnikConverter.Convert(dalPelnomocnicy);
        }

        /// <summary>
        /// The sequence is passed on unchanged, so what happens with a null or empty input depends
        /// on the bank converter.
        /// </summary>
        public KKBank[] Convert(IEnumerable<Banki> dalBanki)
        {
            return _bankConverter.Convert(dalBanki);
        }

        /// <summary>
        /// This is the only overload taking a single row, and it returns a single KKKomornik rather
        /// than an array.
        /// </summary>
        public KKKomornik Convert(Komornik kancelaria)
        {
            return _kancaConverter.Convert(kancelaria);
        }

        /// <summary>
        /// Unlike the other methods, this one calls an adapter's Process, passing rodzajWznowienia,
        /// which may be null, and the organy sequence through unchanged.
        /// </summary>
        public KKPoprzedniKomornikData Convert(int? rodzajWznowienia, IEnumerable<PoprzedniKomornik> organy)
        {
            return _poprzedniKomornikAdapter.Process(rodzajWznowienia, organy);
        }
    }
}
