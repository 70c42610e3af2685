namespace Ixnoria.WebServers.Shared.Abstractions.Services
{
    /// <summary>
    /// Typed key for data stored against one HTTP request.
    /// </summary>
    public interface IHttpRequestCustomDataKey
    {
        string Key { get; }
    }

    /// <summary>
    /// Per-request key/value store; AddOrUpdate overwrites an existing key.
    /// </summary>
    public interface IHttpRequestCustomDataStore
    {
        IHttpRequestCustomDataKey HttpRequestIdentifier_Key { get; }

        IHttpRequestCustomDataKey OrganizationID_Key { get; }

        /// <summary>
        /// Klucz właściwości, która przechowuje datę utworzenia etykiety czasowej
        /// miejsca wejścia kontroli na potrzeby mierzenia całkowitego
        /// czasu przetwarzania żądania w API.
        /// </summary>
        IHttpRequestCustomDataKey RequestProcessingTime_Key { get; }

        IHttpRequestCustomDataKey UserID_Key { get; }

        IHttpRequestCustomDataKey ParsedException { get; }

        /// <summary>
        /// Dodaje dane do przechowywanych danych
        /// </summary>
        /// <param name="key">Klucz, za pomocą którego będzie można uzyskać dostęp do danych</param>
        /// <param name="data">Dane do przechowania</param>
        void AddOrUpdate(IHttpRequestCustomDataKey key, string data);

        /// <summary>
        /// Returns the stored string for the key.
        /// </summary>
        string Get(IHttpRequestCustomDataKey key);

        (bool found, T data) Get<T>(string key);

        /// <summary>
        /// The generic Get and AddOrUpdate work on string keys; the overloads without a key
        /// presumably key on the type T, so only one value of each type is kept.
        /// </summary>
        void AddOrUpdate<T>(string key, T data);

        (bool found, T data) Get<T>();

        /// <summary>
        /// Stores a value under its type; a second value of the same type replaces the first.
        /// </summary>
        void AddOrUpdate<T>(T data);
    }
}
