/*
 * Carries the outcome of one configuration import: a message, a success flag and, when available,
 * the imported configuration with the source it came from and which part it is. The properties are
 * plain mutable wrappers over their backing fields, with no validation.
 */
using Ixnoria.Common.Configuration.Interfaces;

namespace ConfigurationImporter.Models;

public class ConfigurationImportResult
{

    private string information;
    private bool result;
    private IConfiguration? configuration;
    private ConfigurationSourceEnum source;
    private ConfigurationPartEnum type;


    public string Information {
        get => information;
        set => information = value;
    }

    public bool Result {
        get => result;
        set => result = value;
    }

    public IConfiguration? Configuration {
        get => configuration;
        set => configuration = value;
    }

    public ConfigurationSourceEnum Source {
        get => source;
        set => source = value;
    }

    public ConfigurationPartEnum Type {
        get => type;
        set => type = value;
    }


    public ConfigurationImportResult(string information, bool result, IConfiguration? configuration,
        ConfigurationSourceEnum source, ConfigurationPartEnum type)
    {
        Information = information;
        Result = result;
        Configuration = configuration;
        Source = source;
        Type = type;
    }
    /// <summary>
    /// For outcomes that carry no configuration, Configuration is set to null and both Source and
    /// Type fall back to Unknown. Callers must check Result or test for null before they use
    /// Configuration.
    /// </summary>
    public ConfigurationImportResult(string information, bool result)
    {
        Information = information;
        Result = result;
        Configuration = null;
        Source = ConfigurationSourceEnum.Unknown;
        Type = ConfigurationPartEnum.Unknown;
    }

}
