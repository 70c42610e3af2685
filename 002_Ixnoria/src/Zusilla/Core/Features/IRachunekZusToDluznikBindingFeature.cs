/*
 * Runs one asynchronous pass that binds rachunki to dluznicy and returns the outcome as a result
 * object.
 */
using Ixnoria.Zusilla.Models.Features.RachunekZusToDluznikBinding;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Core.Features
{
    public interface IRachunekZusToDluznikBindingFeature
    {
        Task<IRachunekZusToDluznikBindingFeatureResult> BindRachunkiToDluznicyAsync();
    }
}
