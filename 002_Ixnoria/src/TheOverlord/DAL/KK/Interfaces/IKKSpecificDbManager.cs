/*
 * Declares one KK lookup that returns a Skany entity from an id together with rokBazy and
 * numerBazy values.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModelsS;

namespace Ixnoria.TheOverlord.DAL.KK.Interfaces
{
    public interface IKKSpecificDbManager
    {
        Skany GetSkanEntity(int id, int rokBazy, int numerBazy);
    }
}
