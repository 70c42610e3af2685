/*
 * Maps a SkanowaneDokumenty row to a KSQLSkanowanyDokument entry model. The document date, owner,
 * name and type are copied, and the drawing comes from the related description row.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Convertion.KomornikSQL
{
    internal class KSQLSkanowaneDokumentyConverter : ConverterBase<SkanowaneDokumenty, KSQLSkanowanyDokument>, IConverter<SkanowaneDokumenty, KSQLSkanowanyDokument>
    {
        protected override KSQLSkanowanyDokument ConvertINTERNAL(SkanowaneDokumenty dbModel)
        {
            // Rys is null when OpisSkanDokNavigation is null. DataDok and IdWlas are renamed to
            // DataDokumentu and IdWlasciciela.
            var retVal = new KSQLSkanowanyDokument()
            {
                DataDokumentu = dbModel.DataDok,
                IdSkanowanegoDokumentu = dbModel.ID,
                IdWlasciciela = dbModel.IdWlas,
                Nazwa = dbModel.Nazwa,
                Rys = dbModel.OpisSkanDokNavigation?.Rys,
                Typ = dbModel.Typ
            };

            return retVal;
        }
    }
}
