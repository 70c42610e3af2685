namespace Ixnoria.TheOverlord.DAL.Common.Interfaces
{
    /// <summary>
    /// Gives a JSON form of the entity for the Ixnoria history.
    /// </summary>
    public interface IIxnoriaDbHistoryable
    {
        public string GetJsonForIxnoriaDbHistory();
    }
}
