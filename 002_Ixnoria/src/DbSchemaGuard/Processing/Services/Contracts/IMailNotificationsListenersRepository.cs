/*
 * Asynchronously returns the mail notification listeners as an array of strings.
 */
using System.Threading.Tasks;

namespace Ixnoria.DbSchemaGuard.Processing.Services.Contracts;

public interface IMailNotificationsListenersRepository
{
    Task<string[]> GetListenersAsync();
}
