/*
 * Builds the cost data for one third-party system by picking that system's cost parameter list,
 * pairing each entry with its description, and then flattening the pairs so that each distinct
 * code gets its own row. The paired list and the flattened list are returned together in one
 * result object.
 */
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces;
namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Common;

using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.EnforcementCosts.MeritoricContent;

using System.Linq;

internal class CommonBindingProcessor : ICommonBindingProcessor
{
    private readonly IParametersRepository _parametersRepository;
    private readonly IDescriptionsRepository _descriptionsRepository;

    public CommonBindingProcessor(
        IParametersRepository parametersRepository,
        IDescriptionsRepository descriptionsRepository)
    {
        _parametersRepository = parametersRepository;
        _descriptionsRepository = descriptionsRepository;
    }

    public KosztyBasicData GetBasicData(EMelnotor thirdParty)
    {
        SingleKosztEgzekucyjnyInfo[] allParams;

        // Only the two handled values load parameters; any other value throws before any
        // description is looked up.
        switch (thirdParty)
        {
            case EMelnotor.KancelariaKomornika:
                allParams = _parametersRepository.GetAllKosztyInfosForKK();
                break;
            case EMelnotor.KomornikSQL:
                allParams = _parametersRepository.GetAllKosztyInfosForKSQL();
                break;
            default:
                throw new WrongThirdPartyAppException(thirdParty);
        }

        var allKosztyBindingUnits = allParams.Select(x =>
                    {
                        // A missing description is replaced by one with two empty strings, so Desc
                        // is never null here.
                        var desc = _descriptionsRepository.GetKosztDescription(x.Type) ?? new(string.Empty, string.Empty);
                        return new KosztyBindingUnit() { Desc = desc, Info = x };
                    })
                    .ToArray();

        // Distinct removes repeated codes within one entry only: an entry with codes A, A, B gives
        // two rows, but a code shared by two entries still gives one row per entry.
        var allKosztyBindingUnits_singleCodes = allKosztyBindingUnits
            .SelectMany(x => x.Info.Artykuly_aka_kody.Distinct().Select(y => new KosztyBindingUnitSingleCode { Info = x.Info, Desc = x.Desc, DbCode = y }))
            .ToArray();


        var returned = new KosztyBasicData()
        {
            AllHandledTypes = allKosztyBindingUnits,
            AllHandledTypesDistinctCodes = allKosztyBindingUnits_singleCodes
        };

        return returned;
    }
}
