/*
 * Declares queries around Dluznik records, mostly in synchronous and Task-based pairs.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.Data;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers
{
    public interface IDbDluznicyManager
    {
        string[] GetAllPeseleDluznikow();
        DluznikBasicData[] GetAllDluznicyBasicData();
        Task<string[]> GetAllPeseleDluznikowAsync();
        /// <summary>
        /// Takes and returns PersonalIdentification, so results come back in the same type as the
        /// input pairs.
        /// </summary>
        PersonalIdentification[] GetIdSprawDluznikow(IEnumerable<PersonalIdentification> pairs);
        Task<PersonalIdentification[]> GetIdSprawDluznikowAsync(IEnumerable<PersonalIdentification> pairs);
        (string Imie, string Nazwisko) GetNazwyDluznika(int id);
        /// <summary>
        /// Both GetNazwyDluznika forms return a named tuple; Imie and Nazwisko are compile-time
        /// labels for Item1 and Item2.
        /// </summary>
        Task<(string Imie, string Nazwisko)> GetNazwyDluznikaAsync(int id);
    }
}
