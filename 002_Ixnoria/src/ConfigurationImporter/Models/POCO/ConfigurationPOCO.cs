/*
 * Serializable container that groups the separate configuration sections (third-party application,
 * third-party database, client mail, Ognivo, EPU and common settings) into one object graph. Each
 * property is a plain get/set over its backing field.
 */
using System;
using Ixnoria.Common.Configuration;


namespace ConfigurationImporter.Models.POCO;

[Serializable]
public class ConfigurationPOCO
{

    private ThirdPartyApplicationConfiguration thirdPartyApplication;
    private DatabaseConfiguration thirdPartyDatabase;
    private MailConfiguration clientMail;
    private OgnivoConfiguration ognivo;
    private EPUConfiguration epu;
    private CommonConfiguration commonConfiguration;



    public ThirdPartyApplicationConfiguration ThirdPartyApplication {
        get => thirdPartyApplication;
        set => thirdPartyApplication = value;
    }

    public DatabaseConfiguration ThirdPartyDatabase {
        get => thirdPartyDatabase;
        set => thirdPartyDatabase = value;
    }

    public MailConfiguration ClientMail {
        get => clientMail;
        set => clientMail = value;
    }

    public OgnivoConfiguration Ognivo {
        get => ognivo;
        set => ognivo = value;
    }

    public EPUConfiguration EPU {
        get => epu;
        set => epu = value;
    }

    public CommonConfiguration CommonConfiguration {
        get => commonConfiguration;
        set => commonConfiguration = value;
    }


    /// <summary>
    /// Every section is created up front, so a newly constructed object has no null sections. The
    /// setters accept any value, including null, so this holds only until a caller or deserializer
    /// assigns a property.
    /// </summary>
    public ConfigurationPOCO()
    {
        ClientMail = new MailConfiguration();
        EPU = new EPUConfiguration();
        Ognivo = new OgnivoConfiguration();
        ThirdPartyApplication = new ThirdPartyApplicationConfiguration();
        ThirdPartyDatabase = new DatabaseConfiguration();
        CommonConfiguration = new CommonConfiguration();
    }

}
