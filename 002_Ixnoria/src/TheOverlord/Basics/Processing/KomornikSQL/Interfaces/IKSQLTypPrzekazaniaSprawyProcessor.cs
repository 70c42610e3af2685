/*
 * Declares how two nullable codes, sposobWszczecia and sposobPrzekazaniaSprawyDo, yield one
 * TypyPrzekazaniaSprawy object.
 */
using Ixnoria.Common.Shared.DataContainers;


namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces
{
    internal interface IKSQLTypPrzekazaniaSprawyProcessor
    {
        public TypyPrzekazaniaSprawy Process(int? sposobWszczecia, int? sposobPrzekazaniaSprawyDo);
    }
}
