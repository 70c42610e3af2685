/*
 * Enumerates the ZUS portal calls. Each member except Unknown carries a ZusRequestMetadata
 * attribute holding the HTTP method, the target address and a boolean flag. IZusRequestCreator and
 * IResponseHandlerFactory both take an EZusRequest, and IZusRefererHandler takes the attribute
 * itself. A new call therefore needs a new member with its attribute, and nothing further in this
 * file.
 */
using Ixnoria.Zusilla.Http.Attributes;

namespace Ixnoria.Zusilla.Http.Enums
{
    public enum EZusRequest
    {
        /// <summary>
        /// Has no ZusRequestMetadata attribute, so reading metadata for it finds none. It is also
        /// the enum's default value.
        /// </summary>
        Unknown,
        /// <summary>
        /// The seven page loads from here through GetObszarKomornika are all GET with the flag set
        /// to true.
        /// </summary>
        [ZusRequestMetadata(ERequestType.GET, "https://www.zus.pl/portal/logowanie.npi", true)]
        GetLogin,
        [ZusRequestMetadata(ERequestType.GET, "https://www.zus.pl/portal/index.npi", true)]
        GetIndex,
        /// <summary>
        /// The five GetObszar pages line up by name and order with the EKontekstRole values that
        /// follow Unknown.
        /// </summary>
        [ZusRequestMetadata(ERequestType.GET, "https://www.zus.pl/portal/obszar-ogolny.npi", true)]
        GetObszarOgolny,
        [ZusRequestMetadata(ERequestType.GET, "https://www.zus.pl/portal/obszar-ubezpieczonego.npi", true)]
        GetObszarUbezpieczonego,
        [ZusRequestMetadata(ERequestType.GET, "https://www.zus.pl/portal/obszar-swiadczeniobiorcy.npi", true)]
        GetObszarSwiadczeniobiorcy,
        [ZusRequestMetadata(ERequestType.GET, "https://www.zus.pl/portal/obszar-platnika.npi", true)]
        GetObszarPlatnika,
        [ZusRequestMetadata(ERequestType.GET, "https://www.zus.pl/portal/obszar-komornika.npi", true)]
        GetObszarKomornika,

        /// <summary>
        /// Every member from here on has the flag set to false. All are POST except
        /// GetDokumentyPrzychodzace. ELoginResult.ErrorPostingLogin names a failure of this call.
        /// </summary>
        [ZusRequestMetadata(ERequestType.POST, "https://www.zus.pl/portal/riu/riuZalogujLoginHaslo.npi", false)]
        PostLogin,
        /// <summary>
        /// Matches EPrzywrocObszarResult.ErrorPostingPrzywrocRole. The next member matches
        /// ESwitchObszarResult.ErrorPostingZmienRole.
        /// </summary>
        [ZusRequestMetadata(ERequestType.POST, "https://www.zus.pl/portal/riu/riuKontekstyPrzywrocRole.npi", false)]
        PostPrzywrocRole,
        [ZusRequestMetadata(ERequestType.POST, "https://www.zus.pl/portal/riu/riuKontekstyZmienRole.npi", false)]
        PostZmienRole,
        [ZusRequestMetadata(ERequestType.POST, "https://www.zus.pl/portal/getCurrencyParams.npi", false)]
        PostCurrencyParams,
        /// <summary>
        /// ELogoutResult.ErrorPostingLogout names a failure of this call.
        /// </summary>
        [ZusRequestMetadata(ERequestType.POST, "https://www.zus.pl/portal/riu/riuWylogujPUE.npi", false)]
        PostLogout,
        [ZusRequestMetadata(ERequestType.POST, "https://www.zus.pl/portal/sessionProlongation.npi", false)]
        PostProlongSession,
        [ZusRequestMetadata(ERequestType.POST, "https://www.zus.pl/portal/inactiveSessionServletCheck", false)]
        PostSessionLifespan,
        [ZusRequestMetadata(ERequestType.POST, "https://www.zus.pl/portal/pobierzInformacje.npi", false)]
        PostPobierzInformacje,
        /// <summary>
        /// The only GET member whose flag is false.
        /// </summary>
        [ZusRequestMetadata(ERequestType.GET, "https://www.zus.pl/portal/obw/dokumentyPrzychodzace/obwListaDokumentowPrzychodzacychFtl.npi", false)]
        GetDokumentyPrzychodzace,
        [ZusRequestMetadata(ERequestType.POST, "https://www.zus.pl/portal/obw/poswiadczenia/filter.npi", false)]
        PostPoswiadczeniaFilter,
        [ZusRequestMetadata(ERequestType.POST, "https://www.zus.pl/portal/obw/dokumentyPrzychodzace/filter.npi", false)]
        PostDokumentyPrzychodzaceFilter,
        [ZusRequestMetadata(ERequestType.POST, "https://www.zus.pl/portal/obw/poswiadczenia/validateUPD.npi", false)]
        PostValidateUDP,
        [ZusRequestMetadata(ERequestType.POST, "https://www.zus.pl/portal/obw/poswiadczenia/obwPodpiszPoswiadczeniaProfilemPue.npi", false)]
        PostPodpiszProfilemPUE,
        [ZusRequestMetadata(ERequestType.POST, "https://www.zus.pl/portal/obw/dokumentyPrzychodzace/load.npi", false)]
        PostLoadDokument,
        [ZusRequestMetadata(ERequestType.POST, "https://www.zus.pl/portal/obw/dokumentyPrzychodzace/eksportuj.npi", false)]
        PostEksportujDokument,
        [ZusRequestMetadata(ERequestType.POST, "https://www.zus.pl/portal/downloadFile.npi", false)]
        PostDownloadFile,
        [ZusRequestMetadata(ERequestType.POST, "https://www.zus.pl/portal/obw/dokumentyPrzychodzace/przeniesDoArchiwum.npi", false)]
        PostPrzeniesDoArchiwum
    }
}
