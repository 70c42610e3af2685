/*
 * Packs two nullable KomornikSQL codes into a TypyPrzekazaniaSprawy by passing each one, still
 * nullable, to a static KSQLCommonEnumConverters method: sposobWszczecia produces TypOD and
 * sposobPrzekazaniaSprawyDo produces TypDO.
 */
using Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL
{
    internal class KSQLTypPrzekazaniaSprawyProcessor : IKSQLTypPrzekazaniaSprawyProcessor
    {
        public TypyPrzekazaniaSprawy Process(int? sposobWszczecia, int? sposobPrzekazaniaSprawyDo)
        {
            var result = new TypyPrzekazaniaSprawy()
            {
                TypDO = KSQLCommonEnumConverters.GetTypPrzekazaniaSprawyDo(sposobPrzekazaniaSprawyDo),
                TypOD = KSQLCommonEnumConverters.GetTypWszczeciaSprawy(sposobWszczecia)
            };

            return result;
        }
    }
}
