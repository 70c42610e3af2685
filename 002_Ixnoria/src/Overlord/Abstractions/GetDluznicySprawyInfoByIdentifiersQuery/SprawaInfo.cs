/*
 * Serializable pairing of a case's integer id with its optional SygnaturaSprawy value.
 */
using Ixnoria.Common.Shared.DataContainers;
using System;

namespace Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery
{
    [Serializable]
    public class SprawaInfo : ISprawaInfo
    {
        public virtual int IdSprawy { get; set; }
        public virtual SygnaturaSprawy? Sygnatura { get; set; }
    }
}
