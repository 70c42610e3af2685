/*
 * Wraps each ISprawa in a RawRepo record tagged with its source type and the result of
 * config.ToArray(). Then, depending on config.RetrieveRawRepos, it writes each record as a
 * password-protected 7z archive under the configured directory, prepends the batch to the
 * in-memory holder, or does both.
 */
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DALData.Interfaces;
using Ixnoria.TheOverlord.EntryPoint.Data;
using Ixnoria.Utils;
using Ixnoria.Utils.Compression;
using Ixnoria.Utils.ExtensionMethods;
using Ixnoria.Utils.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ixnoria.TheOverlord.DALData;

class RawRepoRetriever : IRawRepoRetriever
{
    /// <summary>
    /// Password passed to every ZipFile call when writing archives.
    /// </summary>
    private static readonly string PASS;

    private readonly IJsonSerialization _jsonSerialization;
    private readonly ISevenZipManager _sevenZipManager;



    static RawRepoRetriever()
    {
        PASS = "<ARCHIVE_PASSWORD>";
    }

    public RawRepoRetriever(IJsonSerialization jsonSerialization, ISevenZipManager sevenZipManager)
    {
        _jsonSerialization = jsonSerialization;
        _sevenZipManager = sevenZipManager;
    }

    public void Retrieve(IEnumerable<ISprawa> rawRepos, BuildingConfig config)
    {
        // Returning here means rawRepos is not enumerated at all when nothing is to be retrieved.
        if (config.RetrieveRawRepos == EntryPoint.Enum.ERetrieveRawRepos.DoNotRetrieve)
        {
            return;
        }

        var sprawaArray = rawRepos.ToArray();
        // ToArray forces every record to be built before anything is saved, so one unsupported
        // ISprawa type throws from DetermineThirdPartyType and nothing from the batch reaches disk
        // or memory.
        var rawReposArray = sprawaArray
            .Select(x => new Ixnoria.TheOverlord.EntryPoint.Data.RawRepo
            {
                Sprawa = x,
                ThirdPartyType = DetermineThirdPartyType(x),
                BuildingConfig = config.ToArray(),
            })
            .ToArray();

        switch (config.RetrieveRawRepos)
        {
            case EntryPoint.Enum.ERetrieveRawRepos.DoNotRetrieve:
                break;
            case EntryPoint.Enum.ERetrieveRawRepos.RetrieveToFile:
                SaveRawReposToHardDrive(rawReposArray, config);
                break;
            case EntryPoint.Enum.ERetrieveRawRepos.RetrieveToMemory:
                SaveRawReposToMemory(rawReposArray, config);
                break;
            case EntryPoint.Enum.ERetrieveRawRepos.RetrieveToFileAndMemory:
                SaveRawReposToHardDrive(rawReposArray, config);
                SaveRawReposToMemory(rawReposArray, config);
                break;

            // Any value not listed above, such as an out-of-range cast integer, is rejected here.
            default:
                throw new ArgumentException("Wrong configuration for Building of Raw Repos in Overlord: " + config.RetrieveRawRepos);
        }
    }

    private void SaveRawReposToMemory(EntryPoint.Data.RawRepo[] newData, BuildingConfig config)
    {
        // New records go in front of what the holder already contains, and a null holder counts as
        // empty; for example, existing [A, B] plus new [C] becomes [C, A, B].
        var allData = newData.Concat((config.BonusOutput.RawRepoHolder.RawRepoHolder.Thingy1 ?? Array.Empty<EntryPoint.Data.RawRepo>())).ToArray();
        config.BonusOutput.RawRepoHolder.RawRepoHolder.Thingy1 = allData;
    }
    private void SaveRawReposToHardDrive(EntryPoint.Data.RawRepo[] rawData, BuildingConfig config)
    {
        foreach (var rawRepo in rawData)
        {
            var serialized = _jsonSerialization.SerializeWithDefaultSettings(rawRepo);
            byte[] bytes = serialized.ToByteArrayUTF8();

            // The base name is the sygnatura in year-then-number form, a dash and the ID; with ID
            // 42 it ends in "-42", then gets ".json.7z" for the archive path and ".json" for the
            // name passed with the bytes.
            string fileName = $@"{rawRepo.Sprawa.GetSygnatura().ToFileNameString(ToFileNameStringModeEnum.YearThenNumber)}-{rawRepo.Sprawa.ID}";
            string filePath = fileName + ".json.7z";
            string tmpFileName = fileName + ".json";


            string repoStoragePath = config.BonusOutput.RawRepoHolder.DirPath;
            string path = Path.Combine(repoStoragePath, filePath);

            // Checked on each iteration, so a missing directory is created while handling the
            // first record.
            if (!Directory.Exists(repoStoragePath))
            {
                _ = Directory.CreateDirectory(repoStoragePath);
            }
            // An existing archive with the same name is removed first, so a repeated sygnatura and
            // ID replace the earlier file.
            if (File.Exists(path))
            {
                File.Delete(path);
            }

            _sevenZipManager.ZipFile(bytes, tmpFileName, path, PASS, ECompressionLevel.Fast);
        }
    }


    /// <summary>
    /// Sprawy maps to KancelariaKomornika and Sprawa to KomornikSQL; any other ISprawa
    /// implementation throws ArgumentException naming its type.
    /// </summary>
    private EMelnotor DetermineThirdPartyType(ISprawa sprawa)
    {
        if (sprawa is Sprawy)
        {
            return EMelnotor.KancelariaKomornika;
        }
        if (sprawa is Sprawa)
        {
            return EMelnotor.KomornikSQL;
        }

        throw new ArgumentException("Overlord Module Manager: no implementation for "+ sprawa.GetType().FullName);
    }
}
