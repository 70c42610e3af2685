/*
 * DefaultProcessing is 0, so it is also default(ESprawaEsadProcessing).
 */
namespace Ixnoria.TheOverlord.Configuration.BuilderConfig.PostProcessing
{
    public enum ESprawaEsadProcessing
    {
        DefaultProcessing = 0,

        RawInformation = 1
    }
}
