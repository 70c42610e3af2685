/*
 * Provides the overlord version through IOverlordVersionGetter by delegating to
 * OverlordVersionInformer.GetVersion.
 */
using Ixnoria.Launcher.Common;
using Ixnoria.Overlord.EntryPoint;
using System;

#nullable enable
namespace Ixnoria.Launcher.DAL;

public class OverlordVersionGetter : IOverlordVersionGetter
{
  public Version GetOverlordVersion() => OverlordVersionInformer.GetVersion();
}
