namespace Ixnoria.Overlord;

/// <summary>
/// All operations of the Overlord facade; each operation interface resolves to the one IOverlord.
/// </summary>
public interface IOverlordFacade :
    IOverlordAdnotacjeTytulyOperations,
    IOverlordCommonDownloadOperations,
    IOverlordCommonInsertOperations,
    IOverlordCzynnosciCommonOperations,
    IOverlordDluznicyOperations,
    IOverlordKrzOperations,
    IOverlordOgniwoOperations,
    IOverlordSprawaOperations,
    IOverlordSprawyRepositories,
    IOverlordZusOperations
{
}

/// <summary>
/// The Overlord facade as the container registers it.
/// </summary>
public interface IOverlord : IOverlordFacade
{
}
