/*
 * Holds a settable MainDatabaseConnectionString and a parameterless InjectConnectionStrings that
 * takes nothing from the caller.
 */
namespace Ixnoria.TheOverlord.Common.Initialization
{
    public interface IThirdPartyConnectionStringsData
    {
        public string MainDatabaseConnectionString { get; set; }

        void InjectConnectionStrings();
    }
}
