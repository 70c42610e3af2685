/*
 * Maps a pismo derived from PismoBase to a result typed only as object.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase;

namespace Ixnoria.Ognivo.Core.Mapping {
    public interface IPismoMapper {
        object MapPismo<TPismo>(TPismo pismo)
            where TPismo : PismoBase;
    }
}
