/*
 * Uploads counts of ZUS responses per EOdpowiedzZusType for a date. One overload takes a batch of
 * (type, count) pairs, the other takes a single pair.
 */
using Ixnoria.Domain.Zus;
using Ixnoria.Utils;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Core.WebClient.SerwerStatystyk
{
    public interface ISerwerStatystykUploader
    {
        Task<Result> UploadOdpowiedzZusAsync((EOdpowiedzZusType, int)[] odpowiedzi, DateTime dataOdpowiedzi);
        Task<Result> UploadOdpowiedzZusAsync(EOdpowiedzZusType typOdpowiedzi, int amount, DateTime dataOdpowiedzi);
    }
}
