namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Exceptions
{
    internal partial class LackOfCzynnoscDateForPismoException
    {
        public LackOfCzynnoscDateForPismoException(int idPisma) : base(GetMsg(idPisma))
        {
        }
    }

    /// <summary>
    /// Message formats of the proceedings and documents module.
    /// </summary>
    internal static class Resource
    {
        public const string LackOfCzynnoscDateForPismoException = "Pismo o ID {0} należy do czynności bez daty.";
    }
}
