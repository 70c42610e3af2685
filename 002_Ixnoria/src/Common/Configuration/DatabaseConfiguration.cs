/*
 * Database connection settings serialized to XML and also usable as IConnectionStringData. The
 * constructors start empty, copy from any connection data, or copy another configuration, mapping
 * null to empty strings, false flags and the default timeout; SetPartialFrom overlays values onto
 * an existing instance.
 */
using System;
using System.Xml.Serialization;
using Ixnoria.Common.Configuration.Attributes;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Constants;

namespace Ixnoria.Common.Configuration;

[Serializable]
public class DatabaseConfiguration : IConfiguration, IConnectionStringData, ILoggable, ICloneable, IDatabaseConfiguration
{
    /// <summary>
    /// Starts at CustomConsts.CONNECTION_TIMEOUT, so the default remains when the XML has no
    /// TimeoutSeconds element or a copy constructor receives null.
    /// </summary>
    private int _timeoutSeconds = CustomConsts.CONNECTION_TIMEOUT;

    [XmlAttribute(AttributeName = "TrustedConnection")]
    public bool TrustedConnection { get; set; }

    [XmlAttribute(AttributeName = "IsPostgres")]
    public bool IsPostgres { get; set; }

    [XmlElement(ElementName = "Server")]
    public string Server { get; set; }

    [XmlElement(ElementName = "Database")]
    public string Database { get; set; }

    [XmlElement(ElementName = "Port")]
    public string Port { get; set; }

    [XmlElement(ElementName = "Login")]
    public string Login { get; set; }

    [EncryptedElement]
    [XmlElement(ElementName = "Password")]
    public string Password { get; set; }

    [XmlElement(ElementName = "TimeoutSeconds")]
    public int TimeoutSeconds
    {
        get => _timeoutSeconds;
        set => _timeoutSeconds = value;
    }

    public DatabaseConfiguration()
    {
        Server = "";
        Database = "";
        IsPostgres = false;
        Login = "";
        Password = "";
        Port = "";

        TrustedConnection = false;

        // Assigns the field to itself, which leaves the initializer's default timeout in place.
        TimeoutSeconds = _timeoutSeconds;
    }

    /// <summary>
    /// A null source gives the same state as the parameterless constructor: new
    /// DatabaseConfiguration((IConnectionStringData)null) has an empty Server and the default
    /// timeout. Null text fields of a non-null source also become empty strings.
    /// </summary>
    public DatabaseConfiguration(IConnectionStringData cs)
    {
        Server = cs?.Server ?? "";
        Database = cs?.Database ?? "";
        IsPostgres = cs?.IsPostgres ?? false;
        Login = cs?.Login ?? "";
        Password = cs?.Password ?? "";
        Port = cs?.Port ?? "";

        TrustedConnection = cs?.TrustedConnection ?? false;

        TimeoutSeconds = cs?.TimeoutSeconds ?? _timeoutSeconds;
    }

    /// <summary>
    /// Chosen over the interface overload when the argument is statically a DatabaseConfiguration;
    /// it copies the same members with the same fallbacks.
    /// </summary>
    public DatabaseConfiguration(DatabaseConfiguration dc)
    {
        Server = dc?.Server ?? "";
        Database = dc?.Database ?? "";
        IsPostgres = dc?.IsPostgres ?? false;
        Login = dc?.Login ?? "";
        Password = dc?.Password ?? "";
        Port = dc?.Port ?? "";

        TrustedConnection = dc?.TrustedConnection ?? false;

        TimeoutSeconds = dc?.TimeoutSeconds ?? _timeoutSeconds;
    }

    /// <summary>
    /// A partial update: the flags are taken from the source, and each text field only where the
    /// source has one, so a field the source leaves empty (e.g. a hidden database name) keeps its value.
    /// </summary>
    public void SetPartialFrom(IConnectionStringData cs)
    {
        // cs must not be null, as it is dereferenced directly; TimeoutSeconds is not touched here,
        // so the existing timeout stays.
        IsPostgres = cs.IsPostgres;
        TrustedConnection = cs.TrustedConnection;
        if (!string.IsNullOrEmpty(cs.Server)) Server = cs.Server;
        if (!string.IsNullOrEmpty(cs.Database)) Database = cs.Database;
        if (!string.IsNullOrEmpty(cs.Port)) Port = cs.Port;
        if (!string.IsNullOrEmpty(cs.Login)) Login = cs.Login;
        if (!string.IsNullOrEmpty(cs.Password)) Password = cs.Password;
    }

    /// <summary>
    /// Value equality over both flags and the five text fields; strings compare ordinally, and a
    /// null and an empty string count as different.
    /// </summary>
    public override bool Equals(object obj)
    {
        return obj is DatabaseConfiguration db &&
               TrustedConnection == db.TrustedConnection &&
               IsPostgres == db.IsPostgres &&
               Server == db.Server &&
               Database == db.Database &&
               Port == db.Port &&
               Login == db.Login &&
               Password == db.Password;
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(TrustedConnection, IsPostgres, Server, Database, Port, Login, Password, TimeoutSeconds);
    }
    /// <summary>
    /// A shallow copy is enough, since every field is a value type or an immutable string.
    /// </summary>
    public object Clone()
    {
        return MemberwiseClone();
    }
}
