/*
 * Declares a mapping from a nullable integer code to an ETypTytuluWykonawczego value.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;


namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces
{
    internal interface IKSQLTypTytuluWykonawczegoProcessor
    {
        public ETypTytuluWykonawczego Convert(int? typTytuluCode);
    }
}
