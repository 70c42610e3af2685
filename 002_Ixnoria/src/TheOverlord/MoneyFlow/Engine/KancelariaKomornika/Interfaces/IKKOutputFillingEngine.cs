/*
 * Void step for the rest of the filling and fixing, taking only the KKSwiadczeniaContext.
 */
namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces

{
    internal interface IKKOutputFillingEngine
    {
        void ProcessRestOfFillingAndFixing(KKSwiadczeniaContext context);
    }
}
