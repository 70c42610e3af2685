/*
 * Exposes the static KSQLCommonEnumConverters.GetTypTytuluWykonawczego through
 * IKSQLTypTytuluWykonawczegoProcessor, so KSQLTytulWykonawczyCreator receives the mapping as an
 * injected dependency; a null code is passed on as is.
 */
using System;
using Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL
{
    internal class KSQLTypTytuluWykonawczegoProcessor : IKSQLTypTytuluWykonawczegoProcessor
    {
        public ETypTytuluWykonawczego Convert(int? typTytuluCode)
        {
            var result = KSQLCommonEnumConverters.GetTypTytuluWykonawczego(typTytuluCode);

            return result;
        }
    }
}
