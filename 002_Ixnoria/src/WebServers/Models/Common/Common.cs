using Ixnoria.Domain.Abstractions.Common;
using Ixnoria.Utils.Converters;
using Ixnoria.Utils.Serialization;
using EnumsNET;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.WebServers.Models.Common
{
    /// <summary>
    /// Odpowiedź metody logowania do serwera WWW Ixnoria.
    /// </summary>
    public class AuthorizationResponse
    {
        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Inicjalizuje wystąpienie klasy AuthorizationResponse.
        /// </summary>
        /// <param name="accessTokenResult">Wynik przyznania dostępu do zasobów.</param>
        /// <param name="accessToken">Wygenerowany token dostępu.</param>
        /// <param name="refreshToken">Wygenerowany token odświeżania.</param>
        /// <param name="webServerError">Błąd serwera WWW, jeśli wystąpił.</param>
        /// <param name="accessTokenData">Dane odczytane z web tokenu dostępu.</param>
        public AuthorizationResponse(AccessTokenResult accessTokenResult, string accessToken,
            string refreshToken, WebServerError webServerError, AccessTokenData accessTokenData)
        {
            // Any argument may be null. WebServerError is null when the server reported no error,
            // and ErrorMessage handles that case.
            AccessTokenResult = accessTokenResult;
            AccessToken = accessToken;
            RefreshToken = refreshToken;
            WebServerError = webServerError;
            AccessTokenData = accessTokenData;
        }
        // ReSharper restore InconsistentNaming

        /// <summary>
        /// Gets result of authorization.
        /// </summary>
        /// <value>
        /// The result of authorization.
        /// </value>
        public AccessTokenResult AccessTokenResult { get; }

        /// <summary>
        /// Gets the generated access token.
        /// </summary>
        /// <value>
        /// The generated access token.
        /// </value>
        public string AccessToken { get; }

        /// <summary>
        /// Gets the generated refresh token.
        /// </summary>
        /// <value>
        /// The generated refresh token.
        /// </value>
        public string RefreshToken { get; }

        /// <summary>
        /// Gets a WebServerError object or null if no error.
        /// </summary>
        /// <value>
        /// A WebServerError object or null if no error.
        /// </value>
        public WebServerError WebServerError { get; }

        /// <summary>
        /// Gets a data read from the access token.
        /// </summary>
        /// <value>
        /// A data read from the access token.
        /// </value>
        public AccessTokenData AccessTokenData { get; }

        /// <summary>
        /// Gets the value indicating whether the authorization was successful.
        /// </summary>
        /// <value>
        /// <c>true</c> if a user is authorized; otherwise <c>false</c>.
        /// </value>
        public bool IsSuccessful => AccessTokenResult == AccessTokenResult.Success;

        /// <summary>
        /// Gets the value indicating whether the authorization was NOT successful.
        /// </summary>
        /// <value>
        /// <c>false</c> if a user is authorized; otherwise <c>true</c>.
        /// </value>
        public bool IsFailure => !IsSuccessful;

        /// <summary>
        /// Gets an error message in case of failure or an empty string in case of success.
        /// </summary>
        /// <value>
        /// An error message in case of failure or an empty string in case of success.
        /// </value>
        public string ErrorMessage =>
            IsSuccessful ? string.Empty :
            string.IsNullOrWhiteSpace(WebServerError?.UserFriendlyMessage)
                ? AccessTokenResult.Description()
                : WebServerError.UserFriendlyMessage;

        /// <summary>
        /// Throws the exception if failure.
        /// </summary>
        /// <exception cref="AuthorizationResponse.AuthorizationResponseException">Exception.</exception>
        public void ThrowIfFailure()
        {
            // The exception carries only AccessTokenResult. A server-supplied UserFriendlyMessage
            // shown by ErrorMessage is not passed on to it.
            if(IsFailure)
                throw new AuthorizationResponseException(AccessTokenResult);
        }

        /// <summary>
        /// Converts to exception.
        /// </summary>
        /// <returns>Exception.</returns>
        public AuthorizationResponseException ToException() =>
            new AuthorizationResponseException(AccessTokenResult);

        /// <summary>
        /// Wyjątek rzucany na podstawie właściwości <see cref="AuthorizationResponse.AccessTokenResult"/>, gdy autoryzacja się nie powiodła.
        /// </summary>
        public class AuthorizationResponseException : System.ApplicationException
        {
            /// <summary>
            /// Inicjalizuje wystąpienie klasy <see cref="AuthorizationResponseException"/>.
            /// </summary>
            /// <param name="result">Wynik autoryzacji.</param>
            public AuthorizationResponseException(AccessTokenResult result)
            {
                // The result is kept so that callers catching this exception can branch on the
                // exact failure kind.
                Result = result;
            }

            /// <summary>
            /// Zwraca właściwość wyjątku <see cref="P:System.SystemException.Message"/>.
            /// </summary>
            /// <returns>
            /// Właściwość wyjątku <see cref="P:System.SystemException.Message"/>.
            /// </returns>
            public override string Message
            {
                get
                {
                    // The message is always the description of the result enum, and never text
                    // from the server.
                    return Result.Description();
                }
            }

            /// <summary>
            /// Gets wynik autoryzacji.
            /// </summary>
            /// <value>
            /// Wynik autoryzacji.
            /// </value>
            public AccessTokenResult Result { get; }
        }
    }

    /// <summary>
    /// This is a plain serializable carrier for one workstation's hardware description. All values
    /// are free text, formatted as in the examples below.
    /// </summary>
    [System.Serializable]
    public class ComputerParameters : Ixnoria.Domain.Abstractions.Common.IComputerParameters
    {
        /// <summary>
        /// Inicjalizuje wystąpienie klasy  <see cref="ComputerParameters"/>.
        /// </summary>
        public ComputerParameters()
        {
        }

        /// <summary>
        /// Inicjalizuje wystąpienie klasy <see cref="ComputerParameters"/>, ustawiając wartości właściwości z <paramref name="parameters"/>.
        /// </summary>
        /// <param name="parameters">Kopiowane właściwości.</param>
        public ComputerParameters(Ixnoria.Domain.Abstractions.Common.IComputerParameters parameters)
        {
            // This copies each hardware field from any IComputerParameters source, so it can be
            // turned into this concrete serializable type. A null argument throws.
            ComputerName = parameters.ComputerName;
            ProcessorInfo = parameters.ProcessorInfo;
            GpuInfo = parameters.GpuInfo;
            RamInfo = parameters.RamInfo;
            HddInfo = parameters.HddInfo;
            OperatingSystem = parameters.OperatingSystem;
        }

        /// <summary>
        /// Gets or sets the nazwa komputera.
        /// </summary>
        /// <value>
        /// The nazwa komputera.
        /// </value>
        public string ComputerName { get; set; }

        /// <summary>
        /// Gets or sets informacja o procesorze.
        /// </summary>
        /// <value>
        /// Informacja o procesorze.
        /// </value>
        /// <example>Procesor taktowany z częstotliwością 1801MHz z 4 rdzeniami i 8 wątkami</example>
        public string ProcessorInfo { get; set; }

        /// <summary>
        /// Gets or sets informacja o zainstalowanych kartach graficznych,
        /// rozdzielonych średnikiem.
        /// </summary>
        /// <value>
        /// The informacja o zainstalowanych kartach graficznych,
        /// rozdzielonych średnikiem.
        /// </value>
        /// <example>NVidia GeForce 130M; AMD FirePro D300; Intel 520</example>
        public string GpuInfo { get; set; }

        /// <summary>
        /// Gets or sets informacja o maksymalnej wielkości zainstalowanej pamięci RAM.
        /// </summary>
        /// <value>
        /// The informacja o maksymalnej wielkości zainstalowanej pamięci RAM.
        /// </value>
        /// <example>8.0 GB</example>
        public string RamInfo { get; set; }
        /// <summary>
        /// Gets or sets informacja o rozmiarach wszystkich dysków w komputerze.
        /// </summary>
        /// <value>
        /// The informacja o rozmiarach wszystkich dysków w komputerze.
        /// </value>
        public string HddInfo { get; set; }

        /// <summary>
        /// Gets or sets pełna nazwa systemu operacyjnego.
        /// </summary>
        /// <value>
        /// The pełna nazwa systemu operacyjnego.
        /// </value>
        public string OperatingSystem { get; set; }
    }

    /// <summary>
    /// Struktura przechowująca identyfikatory w formacie Guid oraz Integer, używane np. przy okazji tworzenia nowych obiektów.
    /// </summary>
    public readonly struct DoubleID : IEquatable<DoubleID>, IComparable<DoubleID>, IComparable
    {
        /// <summary>
        /// Returns an empty <see cref="DoubleID"/> instance.
        /// </summary>
        public static DoubleID Empty => new DoubleID(-1, Guid.Empty);

        /// <summary>
        /// Generates a random DoubleID.
        /// </summary>
        public static DoubleID Random => 
            new DoubleID(new System.Random().Next(int.MinValue, int.MaxValue), Guid.NewGuid());

        /// <summary>
        /// Generuje wystąpienie klasy <see cref="DoubleID"/>.
        /// </summary>
        /// <param name="newID">Integerowy identyfikator.</param>
        /// <param name="oldID">Guidowy identyfikator.</param>
        /// <returns>Instancja.</returns>
        public static DoubleID Create(int? newID, Guid? oldID)
        {
            // Null parts become the -1 / Guid.Empty placeholders, so Create(null, null) is empty.
            return new DoubleID(newID, oldID);
        }

        /// <summary>
        /// Tworzy wystąpienie <see cref="DoubleID"/> na podstawie tekstu.
        /// </summary>
        /// <param name="id">Tekstowa postać identyfikatora.</param>
        /// <returns>Instancja.</returns>
        public static DoubleID Parse(string id)
        {
            // Parts that cannot be read stay null, so bad or blank text yields an empty ID rather
            // than an exception.
            Guid? oldID = null;
            int? newID = null;
            if (!string.IsNullOrWhiteSpace(id))
            {
                if (id.Contains(";"))
                {
                    // Each of the two parts may hold either form. It is tried as a GUID first,
                    // then as an integer. If both parts give the same kind, the second overwrites
                    // the first.
                    var ids = id.Split(new char[] { ';' });
                    // Any other number of parts leaves both IDs null, so an empty ID is returned.
                    if (ids.Length == 2)
                    {
                        if (Guid.TryParse(ids[0], out var oid))
                            oldID = oid;
                        else if (int.TryParse(ids[0], out var nid))
                            newID = nid;

                        if (Guid.TryParse(ids[1], out var oid2))
                            oldID = oid2;
                        else if (int.TryParse(ids[1], out var nid2))
                            newID = nid2;
                    }
                    return new DoubleID(newID, oldID);
                }

                // Text with no separator holds a single ID. It is tried as a GUID first, so "42"
                // becomes NewID 42 and a GUID string becomes OldID.
                if (Guid.TryParse(id, out var oidG))
                    oldID = oidG;
                else if (int.TryParse(id, out var nid3))
                    newID = nid3;
            }
            return new DoubleID(newID, oldID);
        }

        /// <summary>
        /// Initializes a new DoubleID.
        /// </summary>
        /// <param name="newID">New ID.</param>
        /// <param name="oldID">Old ID.</param>
        public DoubleID(int? newID, Guid? oldID)
        {
            // A null integer is stored as -1 and a null GUID as Guid.Empty. Any integer that is
            // not positive, so 0 and all negatives too, counts as absent in HasNewIDInteger.
            NewID = newID ?? -1;
            OldID = oldID ?? Guid.Empty;
        }

        /// <summary>
        /// Gets the value of the new ID component.
        /// </summary>
        public int NewID { get; }

        /// <summary>
        /// Gets the value of the old ID component.
        /// </summary>
        public Guid OldID { get; }

        /// <summary>
        /// Determines whether the object represents information about a NewID.
        /// </summary>
        /// <returns>true if the NewID is set; otherwise, false.</returns>
        public bool HasNewIDInteger() => NewID > 0;

        /// <summary>
        /// Determines whether the object represents information about an OldID.
        /// </summary>
        /// <returns>true if the OldID is set; otherwise, false.</returns>
        public bool HasOldIDGuid() => OldID != Guid.Empty;

        /// <summary>
        /// Determines whether the object represents information about either old or new ID.
        /// </summary>
        /// <returns>true if any of the IDs is set; otherwise, false.</returns>
        public bool IsNotEmpty() => HasNewIDInteger() || HasOldIDGuid();

        /// <summary>
        /// Determines whether the object does NOT represent any information about IDs.
        /// </summary>
        /// <returns>false if any of the IDs is set; otherwise, true.</returns>
        public bool IsEmpty() => !IsNotEmpty();

        /// <summary>
        /// Return a string representation of the IDs.
        /// </summary>
        /// <returns>A string representation of the current IDs.</returns>
        public override string ToString()
        {
            // The output has the form "NewID;OldID", for example
            // "5;00000000-0000-0000-0000-000000000000" for an integer-only ID. Absent parts appear
            // as -1 and the all-zero GUID.
            return string.Format("{0};{1}", NewID, OldID);
        }

        /// <summary>
        /// Return a copy without integer ID.
        /// </summary>
        /// <returns>A copy of the current IDs without the integer ID.</returns>
        public DoubleID WithoutIntID()
        {
            // The integer part becomes -1, so the copy can only match by GUID.
            return new DoubleID(null, OldID);
        }

        /// <summary>
        /// Return a copy without guid ID.
        /// </summary>
        /// <returns>A copy of the current IDs without the guid ID.</returns>
        public DoubleID WithoutGuidID()
        {
            // The GUID part becomes Guid.Empty, so the copy can only match by a positive integer.
            return new DoubleID(NewID, null);
        }

        #region Interfaces
        /// <inheritdoc/>
        public bool Equals(DoubleID other)
        {
            // Two IDs match when both carry a positive integer and the integers are equal, even if
            // their GUIDs differ. The integer takes precedence: it is checked first and decides on
            // its own.
            if (HasNewIDInteger() && other.HasNewIDInteger() && NewID == other.NewID)
                return true;
            // This is reached only when the integers did not match. Equal non-empty GUIDs are then
            // enough, so an ID holding only a GUID can equal one holding both that GUID and an
            // integer.
            if (HasOldIDGuid() && other.HasOldIDGuid() && OldID == other.OldID)
                return true;
            // Two empty IDs are equal whatever placeholders they hold, so (0, Empty) equals (-1,
            // Empty).
            if (IsEmpty() && other.IsEmpty())
                return true;
            return false;
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // Equals links every non-empty ID to every other through shared parts, and all empty
            // IDs equal each other, so each group shares one hash.
            return IsNotEmpty() ? 1 : 0;
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            if (obj is DoubleID id)
                return Equals(id);
            return false;
        }

        /// <inheritdoc/>
        public int CompareTo(DoubleID other)
        {
            // Define condition
            var thisHasIntID = this.HasNewIDInteger();
            // CompareTo orders by presence, not by value: an ID with an integer sorts before one
            // without. Among IDs with no integer, one with a GUID sorts before one without. Two
            // IDs that both have integers always compare as 0, whatever the values, so it cannot
            // be used to sort by number.
            var otherHasIntID = other.HasNewIDInteger();
            var thisHasGuidID = this.HasOldIDGuid();
            var otherHasGuidID = other.HasOldIDGuid();

            // ints (either none or both set)
            if (thisHasIntID && !otherHasIntID)
                return -1;
            if (!thisHasIntID && otherHasIntID)
                return 1;
            // GUID presence is looked at only when neither side has an integer. If both have
            // integers, GUIDs are ignored.
            if (!thisHasIntID && !otherHasIntID)
            {
                // try guids
                if (thisHasGuidID && !otherHasGuidID)
                    return -1;
                if (!thisHasGuidID && otherHasGuidID)
                    return 1;
            }
            // equal or both empty
            return 0;
        }

        /// <inheritdoc/>
        public int CompareTo(object obj)
        {
            // Any object that is not a DoubleID, including null, compares as 0 rather than
            // throwing.
            if (obj is DoubleID id)
                return CompareTo(id);
            return 0;
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator ==(DoubleID left, DoubleID right) => left.Equals(right);

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator !=(DoubleID left, DoubleID right) => !left.Equals(right);
        #endregion
    }

    /// <summary>
    /// This is a serializable HTTP header with one key and several values. The interface exposes a
    /// read-only view, which is null when Values is null.
    /// </summary>
    [System.Serializable]
    public class Header : IHeader
    {
        /// <inheritdoc/>
        public virtual string Key { get; set; }

        /// <inheritdoc/>
        public virtual System.Collections.Generic.List<string> Values { get; set; }

        /// <inheritdoc/>
        System.Collections.Generic.IReadOnlyCollection<string> IHeader.Values => Values?.AsReadOnly();
    }

    /// <summary>
    /// These are diagnostics for one web API request, decoded from a log record. The action,
    /// controller and request ID default to empty strings, never null.
    /// </summary>
    [System.Serializable]
    public class HttpRequestDiagnosticsDataDto
    {
        /// <summary>
        /// Gets or sets the identifier użytkownika request which fails.
        /// </summary>
        /// <value>
        /// The identifier użytkownika request which fails.
        /// </value>
        public virtual string UserId { get; set; }
        /// <summary>
        /// Gets or sets the identifier organizacji request which fails.
        /// </summary>
        /// <value>
        /// The identifier organizacji request which fails.
        /// </value>
        public virtual string OrganizationId { get; set; }
        /// <summary>
        /// Gets or sets the processed ex which is ex type, message and stacktrace.
        /// </summary>
        /// <value>
        /// The processed ex which is ex type, message and stacktrace.
        /// </value>
        public virtual string ParsedException { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [is success].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is success]; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsSuccess { get; set; }
        /// <summary>
        /// Gets or sets the request diagnostics steps data store which is mapped via diagnostics data mapper.
        /// </summary>
        /// <value>
        /// The request diagnostics steps data store which is mapped via diagnostics data mapper.
        /// </value>
        public virtual RequestDiagnosticsStepsDataStore RequestDiagnosticsStepsDataStore { get; set; }
        /// <summary>
        /// Gets or sets the name of the action.
        /// </summary>
        /// <value>
        /// The name of the action.
        /// </value>
        public virtual string ActionName { get; set; } = string.Empty;
        /// <summary>
        /// Gets or sets the name of the controller.
        /// </summary>
        /// <value>
        /// The name of the controller.
        /// </value>
        public virtual string ControllerName { get; set; } = string.Empty;
        /// <summary>
        /// Gets or sets the request identifier.
        /// </summary>
        /// <value>
        /// The request identifier.
        /// </value>
        public virtual string RequestId { get; set; } = string.Empty;
    }

    /// <summary>
    /// Informacje o instancjach Launchera w sieci lokalnej klienta.
    /// Wysyłane do serwera Ixnoria.
    /// </summary>
    [System.Serializable]
    public class LauncherComputerDto
    {
        /// <summary>
        /// Gets or sets organization ID.
        /// </summary>
        /// <value>
        /// Organization ID.
        /// </value>
        [Obsolete("ID jako GUID, do usunięcia")]
        public System.Guid OrganizationId { get; set; }

        /// <summary>
        /// Gets or sets launcher ID.
        /// </summary>
        /// <value>
        /// Launcher ID.
        /// </value>
        [Obsolete("ID jako GUID, do usunięcia")]
        public System.Guid LauncherId { get; set; }

        /// <summary>
        /// Gets or sets Organization ID.
        /// </summary>
        /// <value>
        /// Organization ID.
        /// </value>
        [JsonProperty("OrganizationIdInt")]
        public int OrganizationID { get; set; }

        /// <summary>
        /// Gets or sets launcher ID.
        /// </summary>
        /// <value>
        /// Launcher ID.
        /// </value>
        public int LauncherID { get; set; }

        /// <summary>
        /// Gets or sets czy komputer spełnia minimalne wymagania.
        /// </summary>
        /// <value>
        /// Czy komputer spełnia minimalne wymagania.
        /// </value>
        public bool FulfillsMinimalRequirements { get; set; }

        /// <summary>
        /// Gets or sets znacznik czasu.
        /// </summary>
        /// <value>
        /// Znacznik czasu.
        /// </value>
        public System.DateTime TimeStamp { get; set; }

        /// <summary>
        /// Gets or sets parametry komputera.
        /// </summary>
        /// <value>
        /// Parametry komputera.
        /// </value>
        public ComputerParameters Parameters { get; set; }
    }

    /// <summary>
    /// Rekord logu requesta na api WWW Ixnoria.
    /// </summary>
    [System.Serializable]
    public class LicensedCzynnosciApiLogRecord
    {
        /// <summary>
        /// Gets or sets czas zarejestrowania logu.
        /// </summary>
        /// <value>Czas zarejestrowania logu.</value>
        public virtual DateTime TimeStamp { get; set; }

        /// <summary>
        /// Gets or sets dane logu w formacie zakodowanym Base64.
        /// </summary>
        /// <value>Dane logu w formacie zakodowanym Base64.</value>
        public virtual string JsonBase64 { get; set; }
    }

    /// <summary>
    /// Zdekodowany rekord log z requesta z logu na web API.
    /// </summary>
    [System.Serializable]
    public class LicensedCzynnosciApiLogRecordDecoded
    {
        /// <summary>
        /// Gets or sets czas zarejestrowania logu.
        /// </summary>
        /// <value>Czas zarejestrowania logu.</value>
        public virtual DateTime TimeStamp { get; set; }

        /// <summary>
        /// Gets or sets dane diagnostyczne.
        /// </summary>
        /// <value>
        /// Dane diagnostyczne.
        /// </value>
        public virtual HttpRequestDiagnosticsDataDto DiagnosticsData { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicensedCzynnosciApiLogRecordDecoded"/> class.
        /// </summary>
        public LicensedCzynnosciApiLogRecordDecoded()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicensedCzynnosciApiLogRecordDecoded"/> class based on api log record.
        /// </summary>
        /// <param name="log">api log record.</param>
        public LicensedCzynnosciApiLogRecordDecoded(LicensedCzynnosciApiLogRecord log)
        {
            // The timestamp is copied from the raw record rather than taken from the decoded
            // payload.
            TimeStamp = log.TimeStamp;
            // JsonBase64 is decoded from Base64 to plain text first and then deserialized as JSON.
            // The log argument must not be null.
            DiagnosticsData =
                JsonSerialization
                .Default
                .Deserialize<HttpRequestDiagnosticsDataDto>(Base64Converter.ToPlainFromBase64(log.JsonBase64));
        }
    }

}
