namespace Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers
{
    /// <summary>
    /// All lookups of one third-party database, as the DbManager facade forwards them.
    /// </summary>
    public interface IDbManager : IDbTinySprawaManager, IDbSingleEntityManager, IDbDluznicyManager, IDbWierzycieleManager,
        IDbKodyKlauzulManager, IDbDateManager, IDbGlobalSprawyManager, IDbKomornikDataManager, IDbAdnotacjeManager,
        IDbStructureManager, IDbKsiegaPienieznaManager
    {
    }
}
