using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5101.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5102.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5103.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5104.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5105.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5106.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5109.Koperta;
using Ixnoria.Ognivo.Abstractions.Configuration;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Abstractions.Errors;
using Ixnoria.Ognivo.Abstractions.ModuleOutput;
using Ixnoria.Ognivo.Core.Configuration;
using Ixnoria.Ognivo.Core.DAL;
using Ixnoria.Ognivo.Core.DigitalSigning;
using Ixnoria.Ognivo.Core.Mapping;
using Ixnoria.Ognivo.Core.Serialization;
using Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5101;
using Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5102;
using Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5103;
using Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5104;
using Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5105;
using Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5106;
using Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5109;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase;

namespace Ixnoria.Ognivo;

/// <summary>
/// The module's facade: each letter is started here with the configured institution and user, and
/// its BuildAndSendAsync maps it to XML, signs it and puts it to the service.
/// </summary>
internal class OgnivoManager : IOgnivoManager
{
    private readonly IOgnivoConfiguration _configuration;
    private readonly IPismoMapper _pismoMapper;
    private readonly IPismaXmlSerializer _pismaXmlSerializer;
    private readonly IDigitalSigner _digitalSigner;
    private readonly IPutServiceManager _putServiceManager;
    private readonly IGetNotificationServiceManager _getNotificationServiceManager;
    private readonly IDictionaryServiceManager _dictionaryServiceManager;
    private readonly IStructureMgmtServiceManager _structureMgmtServiceManager;
    private readonly IGetMessageServiceManager _getMessageServiceManager;

    public OgnivoManager(IOgnivoConfiguration configuration, IPismoMapper pismoMapper, IPismaXmlSerializer pismaXmlSerializer,
        IDigitalSigner digitalSigner, IPutServiceManager putServiceManager, IGetNotificationServiceManager getNotificationServiceManager,
        IDictionaryServiceManager dictionaryServiceManager, IStructureMgmtServiceManager structureMgmtServiceManager,
        IGetMessageServiceManager getMessageServiceManager)
    {
        _configuration = configuration;
        _pismoMapper = pismoMapper;
        _pismaXmlSerializer = pismaXmlSerializer;
        _digitalSigner = digitalSigner;
        _putServiceManager = putServiceManager;
        _getNotificationServiceManager = getNotificationServiceManager;
        _dictionaryServiceManager = dictionaryServiceManager;
        _structureMgmtServiceManager = structureMgmtServiceManager;
        _getMessageServiceManager = getMessageServiceManager;
    }

    /// <summary>
    /// Returns at once. Configuration supplies the institution and user at this moment, and the
    /// build lambda casts back to the concrete builder created just before.
    /// </summary>
    public Task<IPismo5101Builder<IOgnivoPismoBuilder>> CreatePismo5101Async() =>
        Start<IPismo5101Builder<IOgnivoPismoBuilder>>(p => Pismo5101Builder<IOgnivoPismoBuilder>.StartBuilding(p, InstitutionIdentifier, UserIdentifier), b => ((Pismo5101Builder<IOgnivoPismoBuilder>)b).Build());

    public Task<IPismo5102Builder<IOgnivoPismoBuilder>> CreatePismo5102Async() =>
        Start<IPismo5102Builder<IOgnivoPismoBuilder>>(p => Pismo5102Builder<IOgnivoPismoBuilder>.StartBuilding(p, InstitutionIdentifier, UserIdentifier), b => ((Pismo5102Builder<IOgnivoPismoBuilder>)b).Build());

    public Task<IPismo5103Builder<IOgnivoPismoBuilder>> CreatePismo5103Async() =>
        Start<IPismo5103Builder<IOgnivoPismoBuilder>>(p => Pismo5103Builder<IOgnivoPismoBuilder>.StartBuilding(p, InstitutionIdentifier, UserIdentifier), b => ((Pismo5103Builder<IOgnivoPismoBuilder>)b).Build());

    public Task<IPismo5104Builder<IOgnivoPismoBuilder>> CreatePismo5104Async() =>
        Start<IPismo5104Builder<IOgnivoPismoBuilder>>(p => Pismo5104Builder<IOgnivoPismoBuilder>.StartBuilding(p, InstitutionIdentifier, UserIdentifier), b => ((Pismo5104Builder<IOgnivoPismoBuilder>)b).Build());

    public Task<IPismo5105Builder<IOgnivoPismoBuilder>> CreatePismo5105Async() =>
        Start<IPismo5105Builder<IOgnivoPismoBuilder>>(p => Pismo5105Builder<IOgnivoPismoBuilder>.StartBuilding(p, InstitutionIdentifier, UserIdentifier), b => ((Pismo5105Builder<IOgnivoPismoBuilder>)b).Build());

    public Task<IPismo5106Builder<IOgnivoPismoBuilder>> CreatePismo5106Async() =>
        Start<IPismo5106Builder<IOgnivoPismoBuilder>>(p => Pismo5106Builder<IOgnivoPismoBuilder>.StartBuilding(p, InstitutionIdentifier, UserIdentifier), b => ((Pismo5106Builder<IOgnivoPismoBuilder>)b).Build());

    public Task<IPismo5109Builder<IOgnivoPismoBuilder>> CreatePismo5109Async() =>
        Start<IPismo5109Builder<IOgnivoPismoBuilder>>(p => Pismo5109Builder<IOgnivoPismoBuilder>.StartBuilding(p, InstitutionIdentifier, UserIdentifier), b => ((Pismo5109Builder<IOgnivoPismoBuilder>)b).Build());

    /// <summary>
    /// The notification is asked for once a second until it is there or the time is up; the
    /// last "not found" is returned then.
    /// </summary>
    public async Task<OgnivoResult<OgnivoNotification>> GetNotificationQueryAsync(Guid pismoID, int timeoutSeconds = 10,
        CancellationToken cancellationToken = default)
    {
        // The deadline uses UTC, so a local clock change does not move it. With the default 10 and
        // quick replies there are at most about eleven calls; 0 or less gives one call.
        var deadline = DateTime.UtcNow.AddSeconds(timeoutSeconds);
        while (true)
        {
            try
            {
                return OgnivoResult<OgnivoNotification>.Success(await _getNotificationServiceManager.GetNotificationAsync(pismoID));
            }
            catch (OgnivoModuleException ex) when (ex.Error == EOgnivoError.ConnectedService_GetNotificationService_NotificationNotFound)
            {
                if (DateTime.UtcNow >= deadline)
                    return OgnivoResult<OgnivoNotification>.Failure(ex);
            }
            catch (OgnivoModuleException ex)
            {
                return OgnivoResult<OgnivoNotification>.Failure(ex);
            }

            // Cancellation is observed only while waiting here and surfaces as an exception, not
            // as a failure result.
            await Task.Delay(TimeSpan.FromSeconds(1), cancellationToken);
        }
    }

    public Task<IEnumerable<IOgnivoInstitution>> GetInstitutionsAsync(EInstitutionType institutionType,
        CancellationToken cancellationToken = default) =>
        _dictionaryServiceManager.ListInstitutionsAsync(institutionType);

    public Task<IEnumerable<IOgnivoInstitution>> GetInstitutionsAsync(CancellationToken cancellationToken = default) =>
        _dictionaryServiceManager.ListInstitutionsAsync(null);

    public Task<OgnivoConnectionCheckingResult> CheckConnectionQueryAsync(CancellationToken cancellationToken = default) =>
        _structureMgmtServiceManager.CheckConnectionAsync();

    public Task<Response> GetResponseQueryAsync(long idKomunikatu, CancellationToken cancellationToken = default) =>
        _getMessageServiceManager.GetResponseAsync(idKomunikatu);

    public async Task<ResponseHeader[]> GetResponseHeadersQueryAsync(DateTime? dateTimeFrom = null, DateTime? dateTimeTo = null,
        bool includeUnread = true, bool includeRead = true, CancellationToken cancellationToken = default)
    {
        // An open end defaults to two days either side of local now. At 12:00 with no dates, the
        // window runs from 12:00 two days back to 12:00 two days ahead.
        var now = DateTime.Now;
        var headers = await _getMessageServiceManager.GetResponseHeadersAsync(dateTimeFrom ?? now.AddDays(-2), dateTimeTo ?? now.AddDays(2), includeUnread, includeRead);
        return headers.ToArray();
    }

    private string InstitutionIdentifier => _configuration.InstitutionIdentifier;

    private string UserIdentifier => _configuration.UserIdentifier;

    private Task<TBuilder> Start<TBuilder>(Func<IOgnivoPismoBuilder, TBuilder> startBuilding, Func<TBuilder, PismoBase> build)
    {
        // The sender has to exist before the builder, which takes it as parent. Build is set
        // afterwards because it closes over that builder.
        var sender = new PismoSender(this);
        var builder = startBuilding(sender);
        sender.Build = () => build(builder);
        return Task.FromResult(builder);
    }

    private async Task<OgnivoResult<BuildAndSendPismoResult>> BuildAndSendAsync(PismoBase pismo)
    {
        try
        {
            var ognivoModel = _pismoMapper.MapPismo(pismo);
            var xml = _pismaXmlSerializer.Serialize(ognivoModel);
            // A missing certificate set passes null, which the signer rejects with its
            // configuration error.
            var (signedXml, originalXml) = _digitalSigner.SignXmlDocument(xml, _configuration.GetCertificates()?.SigningCertificate);
            // The message is put only after mapping, serializing and signing have all succeeded.
            var messageId = await _putServiceManager.PutMessageAsync(signedXml);

            return OgnivoResult<BuildAndSendPismoResult>.Success(new BuildAndSendPismoResult(pismo.IdPisma, pismo.KodOgnivo, pismo.TypPisma,
                messageId, pismo, ognivoModel, originalXml, signedXml, signedXml));
        }
        catch (OgnivoModuleException ex)
        {
            return OgnivoResult<BuildAndSendPismoResult>.Failure(ex);
        }
    }

    /// <summary>
    /// The parent of a letter builder: its Submit leads here, to build the letter and send it.
    /// </summary>
    private sealed class PismoSender : IOgnivoPismoBuilder
    {
        private readonly OgnivoManager _manager;

        public PismoSender(OgnivoManager manager)
        {
            _manager = manager;
        }

        public Func<PismoBase> Build { get; set; }

        /// <summary>
        /// The letter is built at send time, from the builder's state at that moment.
        /// </summary>
        public Task<OgnivoResult<BuildAndSendPismoResult>> BuildAndSendAsync() => _manager.BuildAndSendAsync(Build());
    }
}
