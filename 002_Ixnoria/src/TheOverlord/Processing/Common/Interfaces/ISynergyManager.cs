/*
 * Process works on a finished Sprawa under a BuildingConfig, and two methods assign osoby to
 * kopertozwrotki for a set of Pismo, one method per DAL model. The KSQL and KK aliases are needed
 * because the KSQL model is also named Sprawa, which would clash with DataContainers.Sprawa.
 */
using System.Collections.Generic;

using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;

using KSQLSprawa = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Sprawa;
using KKSprawy = Ixnoria.TheOverlord.DAL.KK.KKModels.Sprawy;

namespace Ixnoria.TheOverlord.Processing.Common.Interfaces;

internal interface ISynergyManager
{
    void Process(Sprawa sprawa, BuildingConfig config);
    /// <summary>
    /// Takes a BuildingConfigSimple rather than a BuildingConfig, plus a pismaActive flag. The KK
    /// variant below uses the same parameter order.
    /// </summary>
    void AssignOsobyToKopertozwrotkiKSQL(BuildingConfigSimple config, bool pismaActive, KSQLSprawa ksqlSprawa, IEnumerable<Pismo> pisma);
    void AssignOsobyToKopertozwrotkiKK(BuildingConfigSimple config, bool pismaActive, KKSprawy ksqlSprawa, IEnumerable<Pismo> pisma);
}
