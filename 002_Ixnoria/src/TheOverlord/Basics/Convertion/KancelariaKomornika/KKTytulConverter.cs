/*
 * Copies a KK enforcement title row into a KKTytul. Several properties are renamed along the way,
 * with no value changes.
 */
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;

namespace Ixnoria.TheOverlord.Basics.Convertion.KancelariaKomornika
{
    internal class KKTytulConverter
        : ConverterBase<TytulyWykonawcze, KKTytul>
    {
        protected override KKTytul ConvertINTERNAL(TytulyWykonawcze tytul)
        {
            // The renamed pairs are ID to IdTytulu, TytulGlowny to IsTytulGlowny, UchylonyTytul to
            // IsTytulUchylony, SygnKlauzuli to SygnaturaKlauzuli and TypTytul to TypTytulu. The
            // type code is copied raw here, not turned into an enum.
            var result = new KKTytul
            {
                DataKlauzuli = tytul.DataKlauzuli,
                DataWyroku = tytul.DataWyroku,
                IdTytulu = tytul.ID,
                DataRozszerzenia = tytul.DataRozszerzenia,
                IdNakazEpu = tytul.IdNakazEpu,
                IsTytulGlowny = tytul.TytulGlowny,
                IsTytulUchylony = tytul.UchylonyTytul,
                KodKlauzuli = tytul.KodKlauzuli,
                NazwaSadu = tytul.NazwaSadu,
                SygnaturaAkt = tytul.SygnaturaAkt,
                SygnaturaKlauzuli = tytul.SygnKlauzuli,
                TypTytulu = tytul.TypTytul,
                TylkoWaluta = tytul.TylkoWaluta,
                Referendarz = tytul.Referendarz
            };

            return result;
        }
    }
}
