/*
 * Settable record for one Skan: ids, name, creation date and optional DataWplywu, type, byte
 * content and file extension. Tresc keeps the array reference it is given, without copying it.
 */
using System;

using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class Skan : ISkan
    {
        public virtual int IdSkanu { get; set; }

        public virtual int? IdWlascicielaSkanu { get; set; }

        public virtual string Nazwa { get; set; }

        public virtual DateTime DataUtworzenia { get; set; }

        public virtual DateTime? DataWplywu { get; set; }

        public virtual ETypSkanu TypSkanu { get; set; }

        public virtual byte[] Tresc { get; set; }

        public virtual string RozszerzeniePliku { get; set; }
    }
}
