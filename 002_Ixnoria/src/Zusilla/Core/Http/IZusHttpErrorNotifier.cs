/*
 * OnError handlers return Task, so NotifyErrorAsync can await subscribers instead of firing them
 * and forgetting them.
 */
using Ixnoria.Zusilla.Models.Http;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Core.Http
{
    public interface IZusHttpErrorNotifier
    {
        event Func<ErrorData, Task> OnError;
        Task NotifyErrorAsync(ErrorData error);
    }
}
