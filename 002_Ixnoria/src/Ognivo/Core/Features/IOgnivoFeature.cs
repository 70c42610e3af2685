namespace Ixnoria.Ognivo.Core.Features {
    /// <summary>
    /// A task for the module whose outcome is a TResult.
    /// </summary>
    public interface IOgnivoFeature<TResult> {
    }

    /// <summary>
    /// Any handler of a feature, whatever its task and result types.
    /// </summary>
    public interface IOgnivoFeatureHandler {
    }
}
