/*
 * Declares a mapping from a nullable integer code to an ETypSprawy value.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;


namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces
{
    internal interface IKSQLETypSprawyProcessor
    {
        public ETypSprawy Convert(int? typSprawy);
    }
}
