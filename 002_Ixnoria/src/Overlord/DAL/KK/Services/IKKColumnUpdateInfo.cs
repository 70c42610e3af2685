/*
 * Extends the column change entry with an Opis text, which IKKHistoryTransaction takes for update
 * records.
 */
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Data;

namespace Ixnoria.Overlord.DAL.KK.Services
{
    public interface IKKColumnUpdateInfo : IColumnUpdateInfo
    {
        string Opis { get; }
    }
}
