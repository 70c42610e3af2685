/*
 * Pairs an Id with a SygnaturaSprawy. The constructor requires the concrete SygnaturaSprawy, but
 * the property is typed as ISygnaturaSprawy and can be reassigned.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class SimpleSprawa : ISimpleSprawa
    {
        public SimpleSprawa(int id, SygnaturaSprawy sygnaturaSprawy)
        {
            Id = id;
            SygnaturaSprawy = sygnaturaSprawy;
        }

        public int Id { get; set; }

        public ISygnaturaSprawy SygnaturaSprawy { get; set; }
    }
}
