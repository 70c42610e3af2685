/*
 * Exposes a lookup subset of IDatabaseVault: the Dluznik and Wierzyciel PersonalIdentification
 * queries, both kody klauzul binding overloads and the four filtered TinySprawa queries, all with
 * identical parameter and return types. Because the signatures match, a class whose public members
 * implement IDatabaseVault already has every member this interface needs.
 */
using Ixnoria.Common.Shared.DataContainers;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.DALData.Interfaces
{
    public interface IDatabaseVaultFacade
    {
        PersonalIdentification[] GetIdSprawDluznikow(IEnumerable<PersonalIdentification> pairs);

        PersonalIdentification[] GetIdSprawWierzycieli(IEnumerable<PersonalIdentification> pairs);

        KodKlauzuliSprawyBindingCollection GetIdSprawByKodyKlauzul(IEnumerable<string> kodyKlauzul);

        KodKlauzuliSprawyBindingCollection GetIdSprawByKodyKlauzul(IEnumerable<DataBox<string>> kodyKlauzul);

        TinySprawa[] GetTinySprawy(IEnumerable<int> ids);

        TinySprawa[] GetTinySprawy(IEnumerable<SygnaturaSprawy> sygnatury);

        TinySprawa[] GetTinySprawy(System.DateTime dataOD, System.DateTime dataDO, Ixnoria.Common.Shared.Abstractions.Enums.ETypSprawy typSprawy);

        TinySprawa[] GetTinySprawy(int yearFromSygnatura_FROM, int yearFromSygnatura_TO);
    }
}
