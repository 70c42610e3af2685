/*
 * Restores or switches the session's obszar. PrzywrocObszarAsync also returns an EKontekstRole
 * alongside its result code.
 */
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Models.Http;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Http.Services.Actions
{
    internal interface IZusObszarAction
    {
        Task<(EPrzywrocObszarResult PrzywrocObszarResult, EKontekstRole KontekstRole)> PrzywrocObszarAsync();
        Task<ESwitchObszarResult> SwitchObszarAsync(EKontekstRole kontekstRole);
    }
}
