/*
 * Module contract that is covariant in its reference-type result, so an IModuleManager<Derived>
 * can stand in for an IModuleManager<Base>. ProcessModule may return null.
 */
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;

namespace Ixnoria.TheOverlord.Processing.Common.Modules;

internal interface IModuleManager<out T_ModuleResult>
    where T_ModuleResult: class
{
    T_ModuleResult? ProcessModule(RawSprawa rawSprawa, BuildingConfig config);
}
