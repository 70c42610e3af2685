/*
 * Holds one downloaded sprawa together with the third-party database type it came from and the
 * config pieces used to build it. The properties are plain and unchecked, and subclasses expose
 * Sprawa with a concrete type.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using System.Diagnostics;

namespace Ixnoria.TheOverlord.EntryPoint.Data;

public class RawRepo
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    ISprawa _Sprawa;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    EMelnotor _BuildingDB;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    EConfigPiece[] _BuildingConfig;
    
    
    public ISprawa Sprawa { get => _Sprawa; set => _Sprawa = value; }
    public EMelnotor ThirdPartyType { get => _BuildingDB; set => _BuildingDB = value; }
    public EConfigPiece[] BuildingConfig { get => _BuildingConfig; set => _BuildingConfig = value; }
}
