/*
 * Serializable record of a scanned document with its dates, type, NazwaCzynnosci and bytes. Clone
 * and MakeClone both give a copy that doesn't share the Skan array.
 */
using System;
using System.Linq;

using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.DataContainers
{
    [Serializable]
    public class SkanowanyDokument : ICloneable<SkanowanyDokument>
    {
        public SkanowanyDokument()
        {
            // NazwaCzynnosci starts as an empty string, not null.
            NazwaCzynnosci = string.Empty;
        }

        public DateTime DataSkanu { get; set; }

        public DateTime DataPisma { get; set; }

        public DateTime? DataWplywu { get; set; }

        public ETypSkanu TypSkanu { get; set; }

        public string NazwaCzynnosci { get; set; }

        public byte[] Skan { get; set; }

        public object Clone()
        {
            var result = MakeClone();

            return result;
        }

        public SkanowanyDokument MakeClone()
        {
            // MemberwiseClone copies the fields shallowly, so the next line gives the clone its
            // own Skan array; a null Skan stays null.
            var result = (SkanowanyDokument)MemberwiseClone();
            result.Skan = Skan != null ? Skan.ToArray() : null;

            return result;
        }
    }
}
