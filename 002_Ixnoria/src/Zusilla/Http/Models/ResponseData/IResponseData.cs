namespace Ixnoria.Zusilla.Http.Models.ResponseData
{
    /// <summary>
    /// Data a response handler reads from a portal response.
    /// </summary>
    internal interface IResponseData
    {
    }
}
