/// <summary>
/// The paths of the current user's known folders. Those Environment.SpecialFolder lacks are the
/// folders of the same name in the user's profile, where Windows puts them by default.
/// </summary>
public static class KnownFolders
{
    public static string GetPath(KnownFolder knownFolder)
    {
        return knownFolder switch
        {
            KnownFolder.Desktop => Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
            KnownFolder.Documents => Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
            KnownFolder.Favorites => Environment.GetFolderPath(Environment.SpecialFolder.Favorites),
            KnownFolder.Music => Environment.GetFolderPath(Environment.SpecialFolder.MyMusic),
            KnownFolder.Pictures => Environment.GetFolderPath(Environment.SpecialFolder.MyPictures),
            KnownFolder.Videos => Environment.GetFolderPath(Environment.SpecialFolder.MyVideos),
            KnownFolder.SavedGames => InUserProfile("Saved Games"),
            KnownFolder.SavedSearches => InUserProfile("Searches"),
            _ => InUserProfile(knownFolder.ToString())
        };
    }

    private static string InUserProfile(string folderName)
        => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), folderName);
}
