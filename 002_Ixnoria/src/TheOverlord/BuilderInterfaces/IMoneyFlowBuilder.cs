/*
 * In a chain started by AddZaliczkiWplacone, WithSaldoDluznikaFixing is reachable only after one
 * of these two calls, since both return IMoneyFlowDetailedBuilder.
 */
namespace Ixnoria.TheOverlord.BuilderInterfaces
{
    public interface IMoneyFlowBuilder : IMainBuilder
    {
        public IMoneyFlowDetailedBuilder WithFullMoneyFlowData(bool kosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej = false);
        public IMoneyFlowDetailedBuilder WithDetailedLog(bool addDetailedLog = true);
    }
}
