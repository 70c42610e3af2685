/// <summary>
/// Eleven folder members with implicit values, from 0 for Contacts to 10 for Videos.
/// </summary>
public enum KnownFolder
{
    Contacts,
    Desktop,
    Documents,
    Downloads,
    Favorites,
    Links,
    Music,
    Pictures,
    SavedGames,
    SavedSearches,
    Videos
}
