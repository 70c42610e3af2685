/*
 * Declares turning a sequence of TinySprawa records into a sequence of SprawyCountSingleDay items.
 */
using System.Collections.Generic;
using Ixnoria.WebServers.Models.LicenseServer.OrganizationModels.SprawyKomornicze;

namespace Ixnoria.Launcher.DAL;

public interface IKancelariaSprawyCountProcessor { IEnumerable<SprawyCountSingleDay> Process(IEnumerable<Ixnoria.Common.Shared.DataContainers.TinySprawa> sprawy); }
