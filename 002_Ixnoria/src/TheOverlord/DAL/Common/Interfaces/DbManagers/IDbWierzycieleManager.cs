/*
 * Declares lookups of Wierzyciel data, each in a synchronous and a Task-returning form: a string
 * array of Pesele, all Wierzyciel records, PersonalIdentification results for a sequence of pairs,
 * and a name and surname for one integer id.
 */
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers
{
    public interface IDbWierzycieleManager
    {
        string[] GetAllPeseleWierzycieli();

        Task<string[]> GetAllPeseleWierzycieliAsync();

        PersonalIdentification[] GetIdSprawWierzycieli(System.Collections.Generic.IEnumerable<PersonalIdentification> pairs);

        Wierzyciel[] GetAllWierzyciele();

        Task<Wierzyciel[]> GetAllWierzycieleAsync();

        Task<PersonalIdentification[]> GetIdSprawWierzycieliAsync(System.Collections.Generic.IEnumerable<PersonalIdentification> pairs);

        (string Name, string Surname) GetNazwyWierzyciela(int id);

        /// <summary>
        /// The Name and Surname labels on the tuple exist only at compile time, so code reading
        /// Item1 and Item2 gets the same values.
        /// </summary>
        Task<(string Name, string Surname)> GetNazwyWierzycielaAsync(int id);
    }
}
