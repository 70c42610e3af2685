/*
 * Implements the EpuService contract as a WCF client proxy. Each operation method passes its
 * arguments unchanged to base.Channel, the channel ClientBase builds from the binding and address
 * fixed at construction. GetBindingForEndpoint builds a BasicHttpBinding with raised size limits
 * and picks its security mode from the address scheme. GetEndpointAddress passes the default URL
 * through EpuServerAddress.Apply. Constructors taking an EndpointConfiguration name the endpoint
 * and then call the ConfigureEndpoint hook; the one taking a ready Binding skips both steps.
 * Blocking methods wait for the reply, the Async ones hand back the channel's Task, and Dispose,
 * OpenAsync and CloseAsync manage the client's lifetime.
 */
namespace EpuDAL.EpuServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal partial class EpuServiceClient : System.ServiceModel.ClientBase<EpuService>, EpuService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        /// <summary>
        /// Uses the single EpuWebService configuration. It therefore behaves like the
        /// EndpointConfiguration overload called with that value: the same binding, and the same
        /// address from GetEndpointAddress.
        /// </summary>
        public EpuServiceClient() : 
                base(EpuServiceClient.GetDefaultBinding(), EpuServiceClient.GetDefaultEndpointAddress()) {
            // The endpoint is named after the enum member. The name is set before
            // ConfigureEndpoint runs, so the hook can tell which configuration it is handling.
            this.Endpoint.Name = EndpointConfiguration.EpuWebService.ToString();
            // ConfigureEndpoint is a static partial method. When no part of the class gives it a
            // body, this call does nothing. When one does, the hook can still change the endpoint
            // and the client credentials, because the client has not been opened yet.
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }

        /// <summary>
        /// If endpointConfiguration is not EpuWebService, the helper calls in the base-constructor
        /// arguments throw InvalidOperationException. No client object is then produced for an
        /// unknown value.
        /// </summary>
        public EpuServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(EpuServiceClient.GetBindingForEndpoint(endpointConfiguration), EpuServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }

        /// <summary>
        /// Takes the binding of the given configuration but replaces the address with
        /// remoteAddress. The EndpointAddress constructor throws for a null or malformed URI
        /// string. The binding's security mode is still derived from the configured address, not
        /// from remoteAddress, so remoteAddress should use the same scheme as that address.
        /// </summary>
        public EpuServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(EpuServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }

        /// <summary>
        /// Works like the string overload but accepts a prepared EndpointAddress, which can also
        /// carry identity or headers. The same scheme rule against the configured address applies.
        /// </summary>
        public EpuServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(EpuServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        /// <summary>
        /// Takes the binding and address exactly as supplied. Endpoint.Name is left as ClientBase
        /// sets it and ConfigureEndpoint is not called, so any setup done in that hook must be
        /// repeated by the caller for clients built this way.
        /// </summary>
        public EpuServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Sends the XML text in listaPozwowXML as one string argument next to the three account
        /// values. Nothing here parses or validates that XML; it goes out as written. The call
        /// blocks the thread until the reply has been deserialised into ZlozPozwyOutputData.
        /// </summary>
        public ZlozPozwyOutputData ZlozPozwy(string userName, string password, string apiKey, string listaPozwowXML) {
            return base.Channel.ZlozPozwy(userName, password, apiKey, listaPozwowXML);
        }
        
        /// <summary>
        /// Returns the Task produced by the channel without awaiting it. base.Channel is read
        /// before that Task exists, so a failure to obtain the channel throws from this method
        /// directly. Failures of the call itself surface when the Task is awaited.
        /// </summary>
        public System.Threading.Tasks.Task<ZlozPozwyOutputData> ZlozPozwyAsync(string userName, string password, string apiKey, string listaPozwowXML) {
            return base.Channel.ZlozPozwyAsync(userName, password, apiKey, listaPozwowXML);
        }
        
        /// <summary>
        /// Follows the same pattern as ZlozPozwy: one XML string passed through untouched, a
        /// dedicated output type returned, and an Async twin as the next method.
        /// </summary>
        public ZlozZazaleniaOutputData ZlozZazalenia(string userName, string password, string apiKey, string listaZazalenXML) {
            return base.Channel.ZlozZazalenia(userName, password, apiKey, listaZazalenXML);
        }
        
        public System.Threading.Tasks.Task<ZlozZazaleniaOutputData> ZlozZazaleniaAsync(string userName, string password, string apiKey, string listaZazalenXML) {
            return base.Channel.ZlozZazaleniaAsync(userName, password, apiKey, listaZazalenXML);
        }
        
        public ZlozSkargiOutputData ZlozSkargi(string userName, string password, string apiKey, string listaSkargXML) {
            return base.Channel.ZlozSkargi(userName, password, apiKey, listaSkargXML);
        }
        
        public System.Threading.Tasks.Task<ZlozSkargiOutputData> ZlozSkargiAsync(string userName, string password, string apiKey, string listaSkargXML) {
            return base.Channel.ZlozSkargiAsync(userName, password, apiKey, listaSkargXML);
        }
        
        public ZlozSprzeciwyOutputData ZlozSprzeciwy(string userName, string password, string apiKey, string listaSprzeciwowXML) {
            return base.Channel.ZlozSprzeciwy(userName, password, apiKey, listaSprzeciwowXML);
        }
        
        public System.Threading.Tasks.Task<ZlozSprzeciwyOutputData> ZlozSprzeciwyAsync(string userName, string password, string apiKey, string listaSprzeciwowXML) {
            return base.Channel.ZlozSprzeciwyAsync(userName, password, apiKey, listaSprzeciwowXML);
        }
        
        /// <summary>
        /// Like the other Zloz methods, the whole list of items goes as a single string, so its
        /// size counts toward the message limits raised in GetBindingForEndpoint.
        /// </summary>
        public ZlozWnioskiEgzekucyjneOutputData ZlozWnioskiEgzekucyjne(string userName, string password, string apiKey, string listaWnioskowEgzekucyjnychXML) {
            return base.Channel.ZlozWnioskiEgzekucyjne(userName, password, apiKey, listaWnioskowEgzekucyjnychXML);
        }
        
        public System.Threading.Tasks.Task<ZlozWnioskiEgzekucyjneOutputData> ZlozWnioskiEgzekucyjneAsync(string userName, string password, string apiKey, string listaWnioskowEgzekucyjnychXML) {
            return base.Channel.ZlozWnioskiEgzekucyjneAsync(userName, password, apiKey, listaWnioskowEgzekucyjnychXML);
        }
        
        public ZlozDokumentyOutputData ZlozDokumenty(string userName, string password, string apiKey, string listaDokumentowXML) {
            return base.Channel.ZlozDokumenty(userName, password, apiKey, listaDokumentowXML);
        }
        
        public System.Threading.Tasks.Task<ZlozDokumentyOutputData> ZlozDokumentyAsync(string userName, string password, string apiKey, string listaDokumentowXML) {
            return base.Channel.ZlozDokumentyAsync(userName, password, apiKey, listaDokumentowXML);
        }
        
        /// <summary>
        /// ZlozCzynnosciEgzekucyjne and its Podpisane variant take the same listaCzynnosciXml
        /// parameter and both return ZlozCzynnosciEgzekucyjneOutputData. Only the operation called
        /// differs, so the compiler cannot catch a call to the wrong one.
        /// </summary>
        public ZlozCzynnosciEgzekucyjneOutputData ZlozCzynnosciEgzekucyjne(string userName, string password, string apiKey, string listaCzynnosciXml) {
            return base.Channel.ZlozCzynnosciEgzekucyjne(userName, password, apiKey, listaCzynnosciXml);
        }
        
        public System.Threading.Tasks.Task<ZlozCzynnosciEgzekucyjneOutputData> ZlozCzynnosciEgzekucyjneAsync(string userName, string password, string apiKey, string listaCzynnosciXml) {
            return base.Channel.ZlozCzynnosciEgzekucyjneAsync(userName, password, apiKey, listaCzynnosciXml);
        }
        
        public ZlozCzynnosciEgzekucyjneOutputData ZlozCzynnosciEgzekucyjnePodpisane(string userName, string password, string apiKey, string listaCzynnosciXml) {
            return base.Channel.ZlozCzynnosciEgzekucyjnePodpisane(userName, password, apiKey, listaCzynnosciXml);
        }
        
        public System.Threading.Tasks.Task<ZlozCzynnosciEgzekucyjneOutputData> ZlozCzynnosciEgzekucyjnePodpisaneAsync(string userName, string password, string apiKey, string listaCzynnosciXml) {
            return base.Channel.ZlozCzynnosciEgzekucyjnePodpisaneAsync(userName, password, apiKey, listaCzynnosciXml);
        }
        
        /// <summary>
        /// This method and its Podpisane variant share listaZawiadomienXml and the
        /// ZlozZawiadomieniaEgzekucyjneOutputData result, so here too only the method name decides
        /// which operation is sent.
        /// </summary>
        public ZlozZawiadomieniaEgzekucyjneOutputData ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjecia(string userName, string password, string apiKey, string listaZawiadomienXml) {
            return base.Channel.ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjecia(userName, password, apiKey, listaZawiadomienXml);
        }
        
        public System.Threading.Tasks.Task<ZlozZawiadomieniaEgzekucyjneOutputData> ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjeciaAsync(string userName, string password, string apiKey, string listaZawiadomienXml) {
            return base.Channel.ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjeciaAsync(userName, password, apiKey, listaZawiadomienXml);
        }
        
        public ZlozZawiadomieniaEgzekucyjneOutputData ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjeciaPodpisane(string userName, string password, string apiKey, string listaZawiadomienXml) {
            return base.Channel.ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjeciaPodpisane(userName, password, apiKey, listaZawiadomienXml);
        }
        
        public System.Threading.Tasks.Task<ZlozZawiadomieniaEgzekucyjneOutputData> ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjeciaPodpisaneAsync(string userName, string password, string apiKey, string listaZawiadomienXml) {
            return base.Channel.ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjeciaPodpisaneAsync(userName, password, apiKey, listaZawiadomienXml);
        }
        
        /// <summary>
        /// Every filter is optional on this side: numerStrony, wielkoscStrony, dataOd, dataDo and
        /// kryteriumFiltrowania are nullable, and filtrSlowny is a reference, so any of them can go
        /// as null. WCF writes each DateTime with its Kind, so a Utc, Local or Unspecified value
        /// produces a differently written timestamp.
        /// </summary>
        public MojeSprawyOutputData MojeSprawy(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny) {
            return base.Channel.MojeSprawy(userName, password, apiKey, numerStrony, wielkoscStrony, dataOd, dataDo, kryteriumFiltrowania, filtrSlowny);
        }
        
        public System.Threading.Tasks.Task<MojeSprawyOutputData> MojeSprawyAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny) {
            return base.Channel.MojeSprawyAsync(userName, password, apiKey, numerStrony, wielkoscStrony, dataOd, dataDo, kryteriumFiltrowania, filtrSlowny);
        }
        
        /// <summary>
        /// Sends only the paging pair besides the account values. With both null, the request
        /// carries no page selection.
        /// </summary>
        public SprawyDoPodjeciaOutputData PobierzSprawyDoPodjecia(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony) {
            return base.Channel.PobierzSprawyDoPodjecia(userName, password, apiKey, numerStrony, wielkoscStrony);
        }
        
        public System.Threading.Tasks.Task<SprawyDoPodjeciaOutputData> PobierzSprawyDoPodjeciaAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony) {
            return base.Channel.PobierzSprawyDoPodjeciaAsync(userName, password, apiKey, numerStrony, wielkoscStrony);
        }
        
        /// <summary>
        /// Unlike MojeSprawy, the bounds numerOd and numerDo and the year rok are non-nullable ints
        /// that are always sent, while the paging pair may still be null. It returns the same
        /// MojeSprawyOutputData, so results of both calls can share one handling path.
        /// </summary>
        public MojeSprawyOutputData MojeSprawyPrzezZakresSygnatur(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, int numerOd, int numerDo, int rok) {
            return base.Channel.MojeSprawyPrzezZakresSygnatur(userName, password, apiKey, numerStrony, wielkoscStrony, numerOd, numerDo, rok);
        }
        
        public System.Threading.Tasks.Task<MojeSprawyOutputData> MojeSprawyPrzezZakresSygnaturAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, int numerOd, int numerDo, int rok) {
            return base.Channel.MojeSprawyPrzezZakresSygnaturAsync(userName, password, apiKey, numerStrony, wielkoscStrony, numerOd, numerDo, rok);
        }
        
        /// <summary>
        /// Has the same parameter list as MojeSprawy, differing only in the operation called and
        /// the MojeNakazyOutputData result.
        /// </summary>
        public MojeNakazyOutputData MojeNakazy(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny) {
            return base.Channel.MojeNakazy(userName, password, apiKey, numerStrony, wielkoscStrony, dataOd, dataDo, kryteriumFiltrowania, filtrSlowny);
        }
        
        public System.Threading.Tasks.Task<MojeNakazyOutputData> MojeNakazyAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny) {
            return base.Channel.MojeNakazyAsync(userName, password, apiKey, numerStrony, wielkoscStrony, dataOd, dataDo, kryteriumFiltrowania, filtrSlowny);
        }
        
        /// <summary>
        /// Adds rodzajDaty and statusDoreczenia to the MojeSprawy filters, both as nullable ints.
        /// PobierzListeDoreczen takes the same kinds of filter as nullable shorts with string
        /// dates, so values cannot move between the two without conversion.
        /// </summary>
        public MojeDoreczeniaOutputData MojeDoreczenia(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<int> rodzajDaty, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny, System.Nullable<int> statusDoreczenia) {
            return base.Channel.MojeDoreczenia(userName, password, apiKey, numerStrony, wielkoscStrony, rodzajDaty, dataOd, dataDo, kryteriumFiltrowania, filtrSlowny, statusDoreczenia);
        }
        
        public System.Threading.Tasks.Task<MojeDoreczeniaOutputData> MojeDoreczeniaAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<int> rodzajDaty, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny, System.Nullable<int> statusDoreczenia) {
            return base.Channel.MojeDoreczeniaAsync(userName, password, apiKey, numerStrony, wielkoscStrony, rodzajDaty, dataOd, dataDo, kryteriumFiltrowania, filtrSlowny, statusDoreczenia);
        }
        
        /// <summary>
        /// Takes arguments identical to MojeDoreczenia; only the operation and the
        /// MojeDoreczeniaVer2OutputData result differ. Switching between the two changes how the
        /// result is read, not how the call is built.
        /// </summary>
        public MojeDoreczeniaVer2OutputData MojeDoreczeniaVer2(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<int> rodzajDaty, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny, System.Nullable<int> statusDoreczenia) {
            return base.Channel.MojeDoreczeniaVer2(userName, password, apiKey, numerStrony, wielkoscStrony, rodzajDaty, dataOd, dataDo, kryteriumFiltrowania, filtrSlowny, statusDoreczenia);
        }
        
        public System.Threading.Tasks.Task<MojeDoreczeniaVer2OutputData> MojeDoreczeniaVer2Async(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<int> rodzajDaty, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny, System.Nullable<int> statusDoreczenia) {
            return base.Channel.MojeDoreczeniaVer2Async(userName, password, apiKey, numerStrony, wielkoscStrony, rodzajDaty, dataOd, dataDo, kryteriumFiltrowania, filtrSlowny, statusDoreczenia);
        }
        
        public MojeOrzeczeniaOutputData MojeOrzeczenia(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny) {
            return base.Channel.MojeOrzeczenia(userName, password, apiKey, numerStrony, wielkoscStrony, dataOd, dataDo, kryteriumFiltrowania, filtrSlowny);
        }
        
        public System.Threading.Tasks.Task<MojeOrzeczeniaOutputData> MojeOrzeczeniaAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny) {
            return base.Channel.MojeOrzeczeniaAsync(userName, password, apiKey, numerStrony, wielkoscStrony, dataOd, dataDo, kryteriumFiltrowania, filtrSlowny);
        }
        
        /// <summary>
        /// Mirrors MojeOrzeczenia argument for argument and returns MojeOrzeczeniaVer2OutputData
        /// instead.
        /// </summary>
        public MojeOrzeczeniaVer2OutputData MojeOrzeczeniaVer2(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny) {
            return base.Channel.MojeOrzeczeniaVer2(userName, password, apiKey, numerStrony, wielkoscStrony, dataOd, dataDo, kryteriumFiltrowania, filtrSlowny);
        }
        
        public System.Threading.Tasks.Task<MojeOrzeczeniaVer2OutputData> MojeOrzeczeniaVer2Async(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny) {
            return base.Channel.MojeOrzeczeniaVer2Async(userName, password, apiKey, numerStrony, wielkoscStrony, dataOd, dataDo, kryteriumFiltrowania, filtrSlowny);
        }
        
        /// <summary>
        /// Has the same argument shape as MojeSprawy and MojeOrzeczenia, with a MojePismaOutputData
        /// result.
        /// </summary>
        public MojePismaOutputData MojePisma(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny) {
            return base.Channel.MojePisma(userName, password, apiKey, numerStrony, wielkoscStrony, dataOd, dataDo, kryteriumFiltrowania, filtrSlowny);
        }
        
        public System.Threading.Tasks.Task<MojePismaOutputData> MojePismaAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny) {
            return base.Channel.MojePismaAsync(userName, password, apiKey, numerStrony, wielkoscStrony, dataOd, dataDo, kryteriumFiltrowania, filtrSlowny);
        }
        
        /// <summary>
        /// Identifies the case by repertorium, numer and rok, where numer and rok are non-nullable
        /// and always sent. HistoriaSprawyPrzezSygnaturaWgPowoda returns the same
        /// HistoriaSprawyOutputData from a single string key instead.
        /// </summary>
        public HistoriaSprawyOutputData HistoriaSprawyPrzezSygnaturaSprawy(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, string repertorium, int numer, int rok) {
            return base.Channel.HistoriaSprawyPrzezSygnaturaSprawy(userName, password, apiKey, numerStrony, wielkoscStrony, repertorium, numer, rok);
        }
        
        public System.Threading.Tasks.Task<HistoriaSprawyOutputData> HistoriaSprawyPrzezSygnaturaSprawyAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, string repertorium, int numer, int rok) {
            return base.Channel.HistoriaSprawyPrzezSygnaturaSprawyAsync(userName, password, apiKey, numerStrony, wielkoscStrony, repertorium, numer, rok);
        }
        
        public HistoriaSprawyOutputData HistoriaSprawyPrzezSygnaturaWgPowoda(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, string sygnaturaWgPowoda) {
            return base.Channel.HistoriaSprawyPrzezSygnaturaWgPowoda(userName, password, apiKey, numerStrony, wielkoscStrony, sygnaturaWgPowoda);
        }
        
        public System.Threading.Tasks.Task<HistoriaSprawyOutputData> HistoriaSprawyPrzezSygnaturaWgPowodaAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, string sygnaturaWgPowoda) {
            return base.Channel.HistoriaSprawyPrzezSygnaturaWgPowodaAsync(userName, password, apiKey, numerStrony, wielkoscStrony, sygnaturaWgPowoda);
        }
        
        /// <summary>
        /// Sends only the account values and the optional paging pair.
        /// </summary>
        public ListaKancelariiKomoniczychOutputData ListaKancelariiKomoniczych(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony) {
            return base.Channel.ListaKancelariiKomoniczych(userName, password, apiKey, numerStrony, wielkoscStrony);
        }
        
        public System.Threading.Tasks.Task<ListaKancelariiKomoniczychOutputData> ListaKancelariiKomoniczychAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony) {
            return base.Channel.ListaKancelariiKomoniczychAsync(userName, password, apiKey, numerStrony, wielkoscStrony);
        }
        
        /// <summary>
        /// Takes id as a long here, whereas SprawdzStatusDoreczenia and
        /// PobierzOdpowiedziDoZarzadzenia identify their items with an int.
        /// </summary>
        public SprawdzStatusCzynnosciOutputData SprawdzStatusCzynnosci(string userName, string password, string apiKey, long id) {
            return base.Channel.SprawdzStatusCzynnosci(userName, password, apiKey, id);
        }
        
        public System.Threading.Tasks.Task<SprawdzStatusCzynnosciOutputData> SprawdzStatusCzynnosciAsync(string userName, string password, string apiKey, long id) {
            return base.Channel.SprawdzStatusCzynnosciAsync(userName, password, apiKey, id);
        }
        
        /// <summary>
        /// The client method is named GetIdKancelarii, but it returns
        /// PobierzIdKancelariiOutputData. Only the three account values are sent.
        /// </summary>
        public PobierzIdKancelariiOutputData GetIdKancelarii(string userName, string password, string apiKey) {
            return base.Channel.GetIdKancelarii(userName, password, apiKey);
        }
        
        public System.Threading.Tasks.Task<PobierzIdKancelariiOutputData> GetIdKancelariiAsync(string userName, string password, string apiKey) {
            return base.Channel.GetIdKancelariiAsync(userName, password, apiKey);
        }
        
        public GetDataOdnotowaniaOutputData GetDataOdnotowania(string userName, string password, string apiKey) {
            return base.Channel.GetDataOdnotowania(userName, password, apiKey);
        }
        
        public System.Threading.Tasks.Task<GetDataOdnotowaniaOutputData> GetDataOdnotowaniaAsync(string userName, string password, string apiKey) {
            return base.Channel.GetDataOdnotowaniaAsync(userName, password, apiKey);
        }
        
        public ListaAdnotacjiKomorniczychOutputData ListaAdnotacjiKomorniczych(string userName, string password, string apiKey, long idKlauzuli, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony) {
            return base.Channel.ListaAdnotacjiKomorniczych(userName, password, apiKey, idKlauzuli, numerStrony, wielkoscStrony);
        }
        
        public System.Threading.Tasks.Task<ListaAdnotacjiKomorniczychOutputData> ListaAdnotacjiKomorniczychAsync(string userName, string password, string apiKey, long idKlauzuli, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony) {
            return base.Channel.ListaAdnotacjiKomorniczychAsync(userName, password, apiKey, idKlauzuli, numerStrony, wielkoscStrony);
        }
        
        /// <summary>
        /// Takes the same arguments as ListaAdnotacjiKomorniczych plus a non-nullable int typ. It
        /// returns the same ListaAdnotacjiKomorniczychOutputData, so existing result handling
        /// applies to both.
        /// </summary>
        public ListaAdnotacjiKomorniczychOutputData ListaAdnotacjiKomorniczychVer2(string userName, string password, string apiKey, long idKlauzuli, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, int typ) {
            return base.Channel.ListaAdnotacjiKomorniczychVer2(userName, password, apiKey, idKlauzuli, numerStrony, wielkoscStrony, typ);
        }
        
        public System.Threading.Tasks.Task<ListaAdnotacjiKomorniczychOutputData> ListaAdnotacjiKomorniczychVer2Async(string userName, string password, string apiKey, long idKlauzuli, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, int typ) {
            return base.Channel.ListaAdnotacjiKomorniczychVer2Async(userName, password, apiKey, idKlauzuli, numerStrony, wielkoscStrony, typ);
        }
        
        /// <summary>
        /// oznaczJakoPobrane is a plain bool, so every request states it explicitly.
        /// </summary>
        public ListaSprawKomornikaOutputData ListaSprawKomornika(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, bool oznaczJakoPobrane) {
            return base.Channel.ListaSprawKomornika(userName, password, apiKey, numerStrony, wielkoscStrony, oznaczJakoPobrane);
        }
        
        public System.Threading.Tasks.Task<ListaSprawKomornikaOutputData> ListaSprawKomornikaAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, bool oznaczJakoPobrane) {
            return base.Channel.ListaSprawKomornikaAsync(userName, password, apiKey, numerStrony, wielkoscStrony, oznaczJakoPobrane);
        }
        
        /// <summary>
        /// Returns the same ListaSprawKomornikaOutputData as ListaSprawKomornika, but selects with
        /// an int typ instead of the bool.
        /// </summary>
        public ListaSprawKomornikaOutputData GetListaWnioskowEgzekucyjnych(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, int typ) {
            return base.Channel.GetListaWnioskowEgzekucyjnych(userName, password, apiKey, numerStrony, wielkoscStrony, typ);
        }
        
        public System.Threading.Tasks.Task<ListaSprawKomornikaOutputData> GetListaWnioskowEgzekucyjnychAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, int typ) {
            return base.Channel.GetListaWnioskowEgzekucyjnychAsync(userName, password, apiKey, numerStrony, wielkoscStrony, typ);
        }
        
        /// <summary>
        /// kodyTytulowXml goes out as a single string, so building that XML is left entirely to the
        /// caller.
        /// </summary>
        public ListaSprawZNakazemOutputData GetListaSprawZNakazem(string userName, string password, string apiKey, string kodyTytulowXml) {
            return base.Channel.GetListaSprawZNakazem(userName, password, apiKey, kodyTytulowXml);
        }
        
        public System.Threading.Tasks.Task<ListaSprawZNakazemOutputData> GetListaSprawZNakazemAsync(string userName, string password, string apiKey, string kodyTytulowXml) {
            return base.Channel.GetListaSprawZNakazemAsync(userName, password, apiKey, kodyTytulowXml);
        }
        
        /// <summary>
        /// Sends the ids as one string, idWnioskowEgzekucyjnych, while OznaczDoreczeniaJakoPobrane
        /// sends an int array. The layout of this string is neither built nor checked here.
        /// </summary>
        public OznaczSprawyJakoPobraneOutputData OznaczSprawyJakoPobrane(string userName, string password, string apiKey, string idWnioskowEgzekucyjnych) {
            return base.Channel.OznaczSprawyJakoPobrane(userName, password, apiKey, idWnioskowEgzekucyjnych);
        }
        
        public System.Threading.Tasks.Task<OznaczSprawyJakoPobraneOutputData> OznaczSprawyJakoPobraneAsync(string userName, string password, string apiKey, string idWnioskowEgzekucyjnych) {
            return base.Channel.OznaczSprawyJakoPobraneAsync(userName, password, apiKey, idWnioskowEgzekucyjnych);
        }
        
        public ListaTresciNakazowPDFOutputData ListaTresciNakazowPDF(string userName, string password, string apiKey, string idWnioskowEgzekucyjnych) {
            return base.Channel.ListaTresciNakazowPDF(userName, password, apiKey, idWnioskowEgzekucyjnych);
        }
        
        public System.Threading.Tasks.Task<ListaTresciNakazowPDFOutputData> ListaTresciNakazowPDFAsync(string userName, string password, string apiKey, string idWnioskowEgzekucyjnych) {
            return base.Channel.ListaTresciNakazowPDFAsync(userName, password, apiKey, idWnioskowEgzekucyjnych);
        }
        
        /// <summary>
        /// Takes the same string argument as ListaTresciNakazowPDF but returns
        /// ListaTresciNakazowPDFOutputDataVer2, so each version's result type must be handled
        /// separately.
        /// </summary>
        public ListaTresciNakazowPDFOutputDataVer2 ListaTresciNakazowPDFVer2(string userName, string password, string apiKey, string idWnioskowEgzekucyjnych) {
            return base.Channel.ListaTresciNakazowPDFVer2(userName, password, apiKey, idWnioskowEgzekucyjnych);
        }
        
        public System.Threading.Tasks.Task<ListaTresciNakazowPDFOutputDataVer2> ListaTresciNakazowPDFVer2Async(string userName, string password, string apiKey, string idWnioskowEgzekucyjnych) {
            return base.Channel.ListaTresciNakazowPDFVer2Async(userName, password, apiKey, idWnioskowEgzekucyjnych);
        }
        
        /// <summary>
        /// The third version also changes the input, from a string of ids to
        /// daneTytulowWykonawczych.
        /// </summary>
        public ListaTresciNakazowPDFOutputDataVer3 ListaTresciNakazowPDFVer3(string userName, string password, string apiKey, string daneTytulowWykonawczych) {
            return base.Channel.ListaTresciNakazowPDFVer3(userName, password, apiKey, daneTytulowWykonawczych);
        }
        
        public System.Threading.Tasks.Task<ListaTresciNakazowPDFOutputDataVer3> ListaTresciNakazowPDFVer3Async(string userName, string password, string apiKey, string daneTytulowWykonawczych) {
            return base.Channel.ListaTresciNakazowPDFVer3Async(userName, password, apiKey, daneTytulowWykonawczych);
        }
        
        public ListaWnioskowEgzekucyjnychPDFOutputData ListaWnioskowEgzekucyjnychPDF(string userName, string password, string apiKey, string listaIdWnioskowEgzekucyjnychXml) {
            return base.Channel.ListaWnioskowEgzekucyjnychPDF(userName, password, apiKey, listaIdWnioskowEgzekucyjnychXml);
        }
        
        public System.Threading.Tasks.Task<ListaWnioskowEgzekucyjnychPDFOutputData> ListaWnioskowEgzekucyjnychPDFAsync(string userName, string password, string apiKey, string listaIdWnioskowEgzekucyjnychXml) {
            return base.Channel.ListaWnioskowEgzekucyjnychPDFAsync(userName, password, apiKey, listaIdWnioskowEgzekucyjnychXml);
        }

        /// <summary>
        /// Takes the same listaIdWnioskowEgzekucyjnychXml as ListaWnioskowEgzekucyjnychPDF and
        /// returns the Ver2 output type.
        /// </summary>
        public ListaWnioskowEgzekucyjnychPDFOutputDataVer2 ListaWnioskowEgzekucyjnychPDFVer2(string userName, string password, string apiKey, string listaIdWnioskowEgzekucyjnychXml) {
            return base.Channel.ListaWnioskowEgzekucyjnychPDFVer2(userName, password, apiKey, listaIdWnioskowEgzekucyjnychXml);
        }
        
        public System.Threading.Tasks.Task<ListaWnioskowEgzekucyjnychPDFOutputDataVer2> ListaWnioskowEgzekucyjnychPDFVer2Async(string userName, string password, string apiKey, string listaIdWnioskowEgzekucyjnychXml) {
            return base.Channel.ListaWnioskowEgzekucyjnychPDFVer2Async(userName, password, apiKey, listaIdWnioskowEgzekucyjnychXml);
        }
        
        public string WersjaAPI(string userName, string password, string apiKey) {
            return base.Channel.WersjaAPI(userName, password, apiKey);
        }
        
        public System.Threading.Tasks.Task<string> WersjaAPIAsync(string userName, string password, string apiKey) {
            return base.Channel.WersjaAPIAsync(userName, password, apiKey);
        }
        
        /// <summary>
        /// The only operation here that forwards no arguments.
        /// </summary>
        public string WersjaAPINoAuth() {
            return base.Channel.WersjaAPINoAuth();
        }
        
        public System.Threading.Tasks.Task<string> WersjaAPINoAuthAsync() {
            return base.Channel.WersjaAPINoAuthAsync();
        }
        
        /// <summary>
        /// Takes the same thirteen arguments in the same order as PobierzListeDoreczen, so one set
        /// of filter values can first be counted and then fetched page by page. pageSize and
        /// pageNumber are sent on this counting call as well.
        /// </summary>
        public int PobierzLiczbeDoreczen(string userName, string password, string apiKey, System.Nullable<short> rodzajDaty, string dataOD, string dataDO, System.Nullable<short> kryteriumFiltr, string wartoscFiltru, System.Nullable<short> statusDoreczenia, short czyPobrano, short czyOdp, System.Nullable<int> pageSize, int pageNumber) {
            return base.Channel.PobierzLiczbeDoreczen(userName, password, apiKey, rodzajDaty, dataOD, dataDO, kryteriumFiltr, wartoscFiltru, statusDoreczenia, czyPobrano, czyOdp, pageSize, pageNumber);
        }
        
        public System.Threading.Tasks.Task<int> PobierzLiczbeDoreczenAsync(string userName, string password, string apiKey, System.Nullable<short> rodzajDaty, string dataOD, string dataDO, System.Nullable<short> kryteriumFiltr, string wartoscFiltru, System.Nullable<short> statusDoreczenia, short czyPobrano, short czyOdp, System.Nullable<int> pageSize, int pageNumber) {
            return base.Channel.PobierzLiczbeDoreczenAsync(userName, password, apiKey, rodzajDaty, dataOD, dataDO, kryteriumFiltr, wartoscFiltru, statusDoreczenia, czyPobrano, czyOdp, pageSize, pageNumber);
        }
        
        /// <summary>
        /// Returns DoreczeniaOutputData for one page. pageNumber is a required int, while pageSize
        /// may be null.
        /// </summary>
        public DoreczeniaOutputData PobierzListeDoreczen(string userName, string password, string apiKey, System.Nullable<short> rodzajDaty, string dataOD, string dataDO, System.Nullable<short> kryteriumFiltr, string wartoscFiltru, System.Nullable<short> statusDoreczenia, short czyPobrano, short czyOdp, System.Nullable<int> pageSize, int pageNumber) {
            return base.Channel.PobierzListeDoreczen(userName, password, apiKey, rodzajDaty, dataOD, dataDO, kryteriumFiltr, wartoscFiltru, statusDoreczenia, czyPobrano, czyOdp, pageSize, pageNumber);
        }
        
        public System.Threading.Tasks.Task<DoreczeniaOutputData> PobierzListeDoreczenAsync(string userName, string password, string apiKey, System.Nullable<short> rodzajDaty, string dataOD, string dataDO, System.Nullable<short> kryteriumFiltr, string wartoscFiltru, System.Nullable<short> statusDoreczenia, short czyPobrano, short czyOdp, System.Nullable<int> pageSize, int pageNumber) {
            return base.Channel.PobierzListeDoreczenAsync(userName, password, apiKey, rodzajDaty, dataOD, dataDO, kryteriumFiltr, wartoscFiltru, statusDoreczenia, czyPobrano, czyOdp, pageSize, pageNumber);
        }
        
        /// <summary>
        /// WyslijPisma and WyslijPismaPodpisane both answer with PismaValidationInfo rather than an
        /// output-data type.
        /// </summary>
        public PismaValidationInfo WyslijPisma(string userName, string password, string apiKey, string listaPismXML) {
            return base.Channel.WyslijPisma(userName, password, apiKey, listaPismXML);
        }
        
        public System.Threading.Tasks.Task<PismaValidationInfo> WyslijPismaAsync(string userName, string password, string apiKey, string listaPismXML) {
            return base.Channel.WyslijPismaAsync(userName, password, apiKey, listaPismXML);
        }
        
        public PismaValidationInfo WyslijPismaPodpisane(string userName, string password, string apiKey, string listaPodpisanychPismXML) {
            return base.Channel.WyslijPismaPodpisane(userName, password, apiKey, listaPodpisanychPismXML);
        }
        
        public System.Threading.Tasks.Task<PismaValidationInfo> WyslijPismaPodpisaneAsync(string userName, string password, string apiKey, string listaPodpisanychPismXML) {
            return base.Channel.WyslijPismaPodpisaneAsync(userName, password, apiKey, listaPodpisanychPismXML);
        }
        
        /// <summary>
        /// Here kryteriumFiltr is a non-nullable short, unlike the nullable one in
        /// PobierzListeDoreczen, so a filter criterion is always sent.
        /// </summary>
        public PismaOutputData PobierzPisma(string userName, string password, string apiKey, string dataOD, string dataDO, short kryteriumFiltr, string wartoscFiltru, System.Nullable<int> pageSize, int pageNumber) {
            return base.Channel.PobierzPisma(userName, password, apiKey, dataOD, dataDO, kryteriumFiltr, wartoscFiltru, pageSize, pageNumber);
        }
        
        public System.Threading.Tasks.Task<PismaOutputData> PobierzPismaAsync(string userName, string password, string apiKey, string dataOD, string dataDO, short kryteriumFiltr, string wartoscFiltru, System.Nullable<int> pageSize, int pageNumber) {
            return base.Channel.PobierzPismaAsync(userName, password, apiKey, dataOD, dataDO, kryteriumFiltr, wartoscFiltru, pageSize, pageNumber);
        }
        
        public string PobierzTransformate(string userName, string password, string apiKey, System.Nullable<int> wersjaTransformaty) {
            return base.Channel.PobierzTransformate(userName, password, apiKey, wersjaTransformaty);
        }
        
        public System.Threading.Tasks.Task<string> PobierzTransformateAsync(string userName, string password, string apiKey, System.Nullable<int> wersjaTransformaty) {
            return base.Channel.PobierzTransformateAsync(userName, password, apiKey, wersjaTransformaty);
        }
        
        /// <summary>
        /// idDoreczenia is an int, the same underlying type as KomunikatInfo.IdDoreczenia. An id
        /// reported there can be passed here after checking that the nullable value is set.
        /// </summary>
        public StatusDoreczeniaOutputInfo SprawdzStatusDoreczenia(string userName, string password, string apiKey, int idDoreczenia) {
            return base.Channel.SprawdzStatusDoreczenia(userName, password, apiKey, idDoreczenia);
        }
        
        public System.Threading.Tasks.Task<StatusDoreczeniaOutputInfo> SprawdzStatusDoreczeniaAsync(string userName, string password, string apiKey, int idDoreczenia) {
            return base.Channel.SprawdzStatusDoreczeniaAsync(userName, password, apiKey, idDoreczenia);
        }
        
        public OdpowiedziDoZarzadzeniaOutputData PobierzOdpowiedziDoZarzadzenia(string userName, string password, string apiKey, int idZarzadzenia) {
            return base.Channel.PobierzOdpowiedziDoZarzadzenia(userName, password, apiKey, idZarzadzenia);
        }
        
        public System.Threading.Tasks.Task<OdpowiedziDoZarzadzeniaOutputData> PobierzOdpowiedziDoZarzadzeniaAsync(string userName, string password, string apiKey, int idZarzadzenia) {
            return base.Channel.PobierzOdpowiedziDoZarzadzeniaAsync(userName, password, apiKey, idZarzadzenia);
        }

        /// <summary>
        /// Sends the id array and gets back one DoreczeniaPDF. Its AlllPDF is a single byte array
        /// marked required, and KodKomunikatuList holds KomunikatInfo entries, each with an
        /// IdDoreczenia for matching against the ids sent. The whole array arrives in one buffered
        /// message, so its size is bounded by the binding's MaxReceivedMessageSize.
        /// </summary>
        public DoreczeniaPDF PobierzDoreczeniaPDF(string userName, string password, string apiKey, int[] idDoreczen) {
            return base.Channel.PobierzDoreczeniaPDF(userName, password, apiKey, idDoreczen);
        }
        
        public System.Threading.Tasks.Task<DoreczeniaPDF> PobierzDoreczeniaPDFAsync(string userName, string password, string apiKey, int[] idDoreczen) {
            return base.Channel.PobierzDoreczeniaPDFAsync(userName, password, apiKey, idDoreczen);
        }
        
        /// <summary>
        /// Takes the ids as an int array, unlike the string of ids in OznaczSprawyJakoPobrane.
        /// </summary>
        public OznaczenieDoreczenJakoPobraneOutputData OznaczDoreczeniaJakoPobrane(string userName, string password, string apiKey, int[] idDoreczenList) {
            return base.Channel.OznaczDoreczeniaJakoPobrane(userName, password, apiKey, idDoreczenList);
        }
        
        public System.Threading.Tasks.Task<OznaczenieDoreczenJakoPobraneOutputData> OznaczDoreczeniaJakoPobraneAsync(string userName, string password, string apiKey, int[] idDoreczenList) {
            return base.Channel.OznaczDoreczeniaJakoPobraneAsync(userName, password, apiKey, idDoreczenList);
        }
        
        /// <summary>
        /// Calls Dispose through the IDisposable interface, which reaches the ClientBase disposal
        /// logic from a public method. That disposal closes the client, and closing can throw if
        /// the channel has faulted.
        /// </summary>
        public void Dispose() {
            ((System.IDisposable)this).Dispose();
        }
        
        /// <summary>
        /// Wraps the BeginOpen/EndOpen pair of ICommunicationObject in a Task with
        /// Task.Factory.FromAsync. BeginOpen starts as soon as this method is called, and an error
        /// raised by EndOpen is stored in the returned Task. The method is virtual, so a subclass
        /// can replace how opening is done.
        /// </summary>
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        /// <summary>
        /// Uses the same wrapping for BeginClose/EndClose. Once closed, the client cannot be
        /// reopened, and later operation calls on it fail.
        /// </summary>
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        /// <summary>
        /// Builds a new BasicHttpBinding on each call, so changing one client's binding never
        /// affects another client.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.EpuWebService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                // In buffered transfer mode, BasicHttpBinding requires MaxBufferSize to equal
                // MaxReceivedMessageSize, so both are raised to int.MaxValue together. Lowering
                // only one makes channel creation fail.
                result.MaxBufferSize = int.MaxValue;
                // XmlDictionaryReaderQuotas.Max lifts the reader limits, including array length
                // and string content length. Otherwise those limits would stop large byte arrays
                // such as DoreczeniaPDF.AlllPDF, or long XML strings, from being read.
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                // The value 2147483647 is int.MaxValue written as a literal, and it must stay
                // equal to MaxBufferSize.
                result.MaxReceivedMessageSize = 2147483647;
                // With AllowCookies, the binding keeps cookies set by the service and sends them
                // back on later calls made through the same client.
                result.AllowCookies = true;
                // Transport mode sends calls over HTTPS; a plain http address set through
                // EpuServerAddress is called without it. Credentials travel as plain operation
                // parameters, not as binding credentials.
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                // The scheme check calls GetEndpointAddress again, so the security mode follows
                // the address EpuServerAddress.Apply returns, not a remoteAddress given to a
                // constructor.
                if (GetEndpointAddress(endpointConfiguration).Uri.Scheme == System.Uri.UriSchemeHttp)
                    result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.None;
                return result;
            }
            // Only EpuWebService has a binding, so any other value, such as
            // (EndpointConfiguration)1, throws here. An unnamed enum value formats as its number,
            // so the message then names the endpoint 1.
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }

        /// <summary>
        /// Each call passes a new default address to EpuServerAddress.Apply. GetBindingForEndpoint
        /// and the constructors therefore each get a separate result rather than a shared instance.
        /// </summary>
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.EpuWebService)) {
                return EpuServerAddress.Apply(new System.ServiceModel.EndpointAddress("https://api.e-sad.gov.pl/epuService/1_7/EpuService"));
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        /// <summary>
        /// Fixes the argument to EpuWebService; the default constructor's binding comes from here.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return EpuServiceClient.GetBindingForEndpoint(EndpointConfiguration.EpuWebService);
        }
        
        /// <summary>
        /// Supplies the default constructor's address through the same EpuServerAddress.Apply path
        /// as the configuration constructors.
        /// </summary>
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return EpuServiceClient.GetEndpointAddress(EndpointConfiguration.EpuWebService);
        }
        
        /// <summary>
        /// Has a single member, so the configuration overloads accept only one value. A new member
        /// needs matching branches in GetBindingForEndpoint and GetEndpointAddress, or both helpers
        /// throw for it.
        /// </summary>
        public enum EndpointConfiguration {
            
            EpuWebService,
        }
    }
}
