namespace EpuDAL.EpuServiceReference
{

    /// <summary>
    /// The operations of the contract that EpuServiceClient forwards to its channel, beside the four
    /// declared with the contract; each appears sync and Task-based, sharing one Action. The
    /// annotation list and the filing of enforcement actions declare the fault detail that the
    /// manager reads, on the sync form (WCF takes the pair's attributes from it).
    /// </summary>
    internal partial interface EpuService
    {

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozPozwy", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozPozwyResponse")]
        ZlozPozwyOutputData ZlozPozwy(string userName, string password, string apiKey, string listaPozwowXML);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozPozwy", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozPozwyResponse")]
        System.Threading.Tasks.Task<ZlozPozwyOutputData> ZlozPozwyAsync(string userName, string password, string apiKey, string listaPozwowXML);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozZazalenia", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozZazaleniaResponse")]
        ZlozZazaleniaOutputData ZlozZazalenia(string userName, string password, string apiKey, string listaZazalenXML);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozZazalenia", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozZazaleniaResponse")]
        System.Threading.Tasks.Task<ZlozZazaleniaOutputData> ZlozZazaleniaAsync(string userName, string password, string apiKey, string listaZazalenXML);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozSkargi", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozSkargiResponse")]
        ZlozSkargiOutputData ZlozSkargi(string userName, string password, string apiKey, string listaSkargXML);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozSkargi", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozSkargiResponse")]
        System.Threading.Tasks.Task<ZlozSkargiOutputData> ZlozSkargiAsync(string userName, string password, string apiKey, string listaSkargXML);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozSprzeciwy", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozSprzeciwyResponse")]
        ZlozSprzeciwyOutputData ZlozSprzeciwy(string userName, string password, string apiKey, string listaSprzeciwowXML);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozSprzeciwy", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozSprzeciwyResponse")]
        System.Threading.Tasks.Task<ZlozSprzeciwyOutputData> ZlozSprzeciwyAsync(string userName, string password, string apiKey, string listaSprzeciwowXML);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozWnioskiEgzekucyjne", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozWnioskiEgzekucyjneResponse")]
        ZlozWnioskiEgzekucyjneOutputData ZlozWnioskiEgzekucyjne(string userName, string password, string apiKey, string listaWnioskowEgzekucyjnychXML);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozWnioskiEgzekucyjne", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozWnioskiEgzekucyjneResponse")]
        System.Threading.Tasks.Task<ZlozWnioskiEgzekucyjneOutputData> ZlozWnioskiEgzekucyjneAsync(string userName, string password, string apiKey, string listaWnioskowEgzekucyjnychXML);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozDokumenty", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozDokumentyResponse")]
        ZlozDokumentyOutputData ZlozDokumenty(string userName, string password, string apiKey, string listaDokumentowXML);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozDokumenty", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozDokumentyResponse")]
        System.Threading.Tasks.Task<ZlozDokumentyOutputData> ZlozDokumentyAsync(string userName, string password, string apiKey, string listaDokumentowXML);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozCzynnosciEgzekucyjne", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozCzynnosciEgzekucyjneResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZlozCzynnosciEgzekucyjneOutputData), Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozCzynnosciEgzekucyjneZlozCzynnosciEgzekucyjneOutputDataFault", Name="ZlozCzynnosciEgzekucyjneOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
        ZlozCzynnosciEgzekucyjneOutputData ZlozCzynnosciEgzekucyjne(string userName, string password, string apiKey, string listaCzynnosciXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozCzynnosciEgzekucyjne", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozCzynnosciEgzekucyjneResponse")]
        System.Threading.Tasks.Task<ZlozCzynnosciEgzekucyjneOutputData> ZlozCzynnosciEgzekucyjneAsync(string userName, string password, string apiKey, string listaCzynnosciXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozCzynnosciEgzekucyjnePodpisane", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozCzynnosciEgzekucyjnePodpisaneResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZlozCzynnosciEgzekucyjneOutputData), Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozCzynnosciEgzekucyjnePodpisaneZlozCzynnosciEgzekucyjneOutputDataFault", Name="ZlozCzynnosciEgzekucyjneOutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
        ZlozCzynnosciEgzekucyjneOutputData ZlozCzynnosciEgzekucyjnePodpisane(string userName, string password, string apiKey, string listaCzynnosciXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozCzynnosciEgzekucyjnePodpisane", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozCzynnosciEgzekucyjnePodpisaneResponse")]
        System.Threading.Tasks.Task<ZlozCzynnosciEgzekucyjneOutputData> ZlozCzynnosciEgzekucyjnePodpisaneAsync(string userName, string password, string apiKey, string listaCzynnosciXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjecia", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjeciaResponse")]
        ZlozZawiadomieniaEgzekucyjneOutputData ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjecia(string userName, string password, string apiKey, string listaZawiadomienXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjecia", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjeciaResponse")]
        System.Threading.Tasks.Task<ZlozZawiadomieniaEgzekucyjneOutputData> ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjeciaAsync(string userName, string password, string apiKey, string listaZawiadomienXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjeciaPodpisane", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjeciaPodpisaneResponse")]
        ZlozZawiadomieniaEgzekucyjneOutputData ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjeciaPodpisane(string userName, string password, string apiKey, string listaZawiadomienXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjeciaPodpisane", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjeciaPodpisaneResponse")]
        System.Threading.Tasks.Task<ZlozZawiadomieniaEgzekucyjneOutputData> ZlozZawiadomieniaDostarczeniaDoEgzekucyjiPodjeciaPodpisaneAsync(string userName, string password, string apiKey, string listaZawiadomienXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeSprawy", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeSprawyResponse")]
        MojeSprawyOutputData MojeSprawy(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeSprawy", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeSprawyResponse")]
        System.Threading.Tasks.Task<MojeSprawyOutputData> MojeSprawyAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzSprawyDoPodjecia", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzSprawyDoPodjeciaResponse")]
        SprawyDoPodjeciaOutputData PobierzSprawyDoPodjecia(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzSprawyDoPodjecia", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzSprawyDoPodjeciaResponse")]
        System.Threading.Tasks.Task<SprawyDoPodjeciaOutputData> PobierzSprawyDoPodjeciaAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeSprawyPrzezZakresSygnatur", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeSprawyPrzezZakresSygnaturResponse")]
        MojeSprawyOutputData MojeSprawyPrzezZakresSygnatur(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, int numerOd, int numerDo, int rok);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeSprawyPrzezZakresSygnatur", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeSprawyPrzezZakresSygnaturResponse")]
        System.Threading.Tasks.Task<MojeSprawyOutputData> MojeSprawyPrzezZakresSygnaturAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, int numerOd, int numerDo, int rok);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeNakazy", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeNakazyResponse")]
        MojeNakazyOutputData MojeNakazy(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeNakazy", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeNakazyResponse")]
        System.Threading.Tasks.Task<MojeNakazyOutputData> MojeNakazyAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeDoreczenia", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeDoreczeniaResponse")]
        MojeDoreczeniaOutputData MojeDoreczenia(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<int> rodzajDaty, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny, System.Nullable<int> statusDoreczenia);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeDoreczenia", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeDoreczeniaResponse")]
        System.Threading.Tasks.Task<MojeDoreczeniaOutputData> MojeDoreczeniaAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<int> rodzajDaty, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny, System.Nullable<int> statusDoreczenia);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeDoreczeniaVer2", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeDoreczeniaVer2Response")]
        MojeDoreczeniaVer2OutputData MojeDoreczeniaVer2(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<int> rodzajDaty, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny, System.Nullable<int> statusDoreczenia);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeDoreczeniaVer2", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeDoreczeniaVer2Response")]
        System.Threading.Tasks.Task<MojeDoreczeniaVer2OutputData> MojeDoreczeniaVer2Async(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<int> rodzajDaty, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny, System.Nullable<int> statusDoreczenia);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeOrzeczenia", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeOrzeczeniaResponse")]
        MojeOrzeczeniaOutputData MojeOrzeczenia(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeOrzeczenia", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeOrzeczeniaResponse")]
        System.Threading.Tasks.Task<MojeOrzeczeniaOutputData> MojeOrzeczeniaAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeOrzeczeniaVer2", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeOrzeczeniaVer2Response")]
        MojeOrzeczeniaVer2OutputData MojeOrzeczeniaVer2(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeOrzeczeniaVer2", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojeOrzeczeniaVer2Response")]
        System.Threading.Tasks.Task<MojeOrzeczeniaVer2OutputData> MojeOrzeczeniaVer2Async(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojePisma", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojePismaResponse")]
        MojePismaOutputData MojePisma(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojePisma", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/MojePismaResponse")]
        System.Threading.Tasks.Task<MojePismaOutputData> MojePismaAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, System.Nullable<System.DateTime> dataOd, System.Nullable<System.DateTime> dataDo, System.Nullable<int> kryteriumFiltrowania, string filtrSlowny);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/HistoriaSprawyPrzezSygnaturaSprawy", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/HistoriaSprawyPrzezSygnaturaSprawyResponse")]
        HistoriaSprawyOutputData HistoriaSprawyPrzezSygnaturaSprawy(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, string repertorium, int numer, int rok);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/HistoriaSprawyPrzezSygnaturaSprawy", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/HistoriaSprawyPrzezSygnaturaSprawyResponse")]
        System.Threading.Tasks.Task<HistoriaSprawyOutputData> HistoriaSprawyPrzezSygnaturaSprawyAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, string repertorium, int numer, int rok);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/HistoriaSprawyPrzezSygnaturaWgPowoda", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/HistoriaSprawyPrzezSygnaturaWgPowodaResponse")]
        HistoriaSprawyOutputData HistoriaSprawyPrzezSygnaturaWgPowoda(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, string sygnaturaWgPowoda);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/HistoriaSprawyPrzezSygnaturaWgPowoda", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/HistoriaSprawyPrzezSygnaturaWgPowodaResponse")]
        System.Threading.Tasks.Task<HistoriaSprawyOutputData> HistoriaSprawyPrzezSygnaturaWgPowodaAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, string sygnaturaWgPowoda);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaKancelariiKomoniczych", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaKancelariiKomoniczychResponse")]
        ListaKancelariiKomoniczychOutputData ListaKancelariiKomoniczych(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaKancelariiKomoniczych", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaKancelariiKomoniczychResponse")]
        System.Threading.Tasks.Task<ListaKancelariiKomoniczychOutputData> ListaKancelariiKomoniczychAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/SprawdzStatusCzynnosci", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/SprawdzStatusCzynnosciResponse")]
        SprawdzStatusCzynnosciOutputData SprawdzStatusCzynnosci(string userName, string password, string apiKey, long id);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/SprawdzStatusCzynnosci", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/SprawdzStatusCzynnosciResponse")]
        System.Threading.Tasks.Task<SprawdzStatusCzynnosciOutputData> SprawdzStatusCzynnosciAsync(string userName, string password, string apiKey, long id);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/GetIdKancelarii", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/GetIdKancelariiResponse")]
        PobierzIdKancelariiOutputData GetIdKancelarii(string userName, string password, string apiKey);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/GetIdKancelarii", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/GetIdKancelariiResponse")]
        System.Threading.Tasks.Task<PobierzIdKancelariiOutputData> GetIdKancelariiAsync(string userName, string password, string apiKey);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/GetDataOdnotowania", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/GetDataOdnotowaniaResponse")]
        GetDataOdnotowaniaOutputData GetDataOdnotowania(string userName, string password, string apiKey);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/GetDataOdnotowania", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/GetDataOdnotowaniaResponse")]
        System.Threading.Tasks.Task<GetDataOdnotowaniaOutputData> GetDataOdnotowaniaAsync(string userName, string password, string apiKey);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaAdnotacjiKomorniczych", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaAdnotacjiKomorniczychResponse")]
        ListaAdnotacjiKomorniczychOutputData ListaAdnotacjiKomorniczych(string userName, string password, string apiKey, long idKlauzuli, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaAdnotacjiKomorniczych", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaAdnotacjiKomorniczychResponse")]
        System.Threading.Tasks.Task<ListaAdnotacjiKomorniczychOutputData> ListaAdnotacjiKomorniczychAsync(string userName, string password, string apiKey, long idKlauzuli, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaAdnotacjiKomorniczychVer2", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaAdnotacjiKomorniczychVer2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(OutputData), Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaAdnotacjiKomorniczychVer2OutputDataFault", Name="OutputData", Namespace="http://schemas.datacontract.org/2004/07/EpuWS.DataTypes")]
        ListaAdnotacjiKomorniczychOutputData ListaAdnotacjiKomorniczychVer2(string userName, string password, string apiKey, long idKlauzuli, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, int typ);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaAdnotacjiKomorniczychVer2", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaAdnotacjiKomorniczychVer2Response")]
        System.Threading.Tasks.Task<ListaAdnotacjiKomorniczychOutputData> ListaAdnotacjiKomorniczychVer2Async(string userName, string password, string apiKey, long idKlauzuli, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, int typ);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaSprawKomornika", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaSprawKomornikaResponse")]
        ListaSprawKomornikaOutputData ListaSprawKomornika(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, bool oznaczJakoPobrane);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaSprawKomornika", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaSprawKomornikaResponse")]
        System.Threading.Tasks.Task<ListaSprawKomornikaOutputData> ListaSprawKomornikaAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, bool oznaczJakoPobrane);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/GetListaWnioskowEgzekucyjnych", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/GetListaWnioskowEgzekucyjnychResponse")]
        ListaSprawKomornikaOutputData GetListaWnioskowEgzekucyjnych(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, int typ);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/GetListaWnioskowEgzekucyjnych", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/GetListaWnioskowEgzekucyjnychResponse")]
        System.Threading.Tasks.Task<ListaSprawKomornikaOutputData> GetListaWnioskowEgzekucyjnychAsync(string userName, string password, string apiKey, System.Nullable<int> numerStrony, System.Nullable<int> wielkoscStrony, int typ);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/GetListaSprawZNakazem", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/GetListaSprawZNakazemResponse")]
        ListaSprawZNakazemOutputData GetListaSprawZNakazem(string userName, string password, string apiKey, string kodyTytulowXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/GetListaSprawZNakazem", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/GetListaSprawZNakazemResponse")]
        System.Threading.Tasks.Task<ListaSprawZNakazemOutputData> GetListaSprawZNakazemAsync(string userName, string password, string apiKey, string kodyTytulowXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/OznaczSprawyJakoPobrane", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/OznaczSprawyJakoPobraneResponse")]
        OznaczSprawyJakoPobraneOutputData OznaczSprawyJakoPobrane(string userName, string password, string apiKey, string idWnioskowEgzekucyjnych);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/OznaczSprawyJakoPobrane", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/OznaczSprawyJakoPobraneResponse")]
        System.Threading.Tasks.Task<OznaczSprawyJakoPobraneOutputData> OznaczSprawyJakoPobraneAsync(string userName, string password, string apiKey, string idWnioskowEgzekucyjnych);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaTresciNakazowPDF", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaTresciNakazowPDFResponse")]
        ListaTresciNakazowPDFOutputData ListaTresciNakazowPDF(string userName, string password, string apiKey, string idWnioskowEgzekucyjnych);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaTresciNakazowPDF", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaTresciNakazowPDFResponse")]
        System.Threading.Tasks.Task<ListaTresciNakazowPDFOutputData> ListaTresciNakazowPDFAsync(string userName, string password, string apiKey, string idWnioskowEgzekucyjnych);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaTresciNakazowPDFVer2", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaTresciNakazowPDFVer2Response")]
        ListaTresciNakazowPDFOutputDataVer2 ListaTresciNakazowPDFVer2(string userName, string password, string apiKey, string idWnioskowEgzekucyjnych);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaTresciNakazowPDFVer2", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaTresciNakazowPDFVer2Response")]
        System.Threading.Tasks.Task<ListaTresciNakazowPDFOutputDataVer2> ListaTresciNakazowPDFVer2Async(string userName, string password, string apiKey, string idWnioskowEgzekucyjnych);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaTresciNakazowPDFVer3", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaTresciNakazowPDFVer3Response")]
        ListaTresciNakazowPDFOutputDataVer3 ListaTresciNakazowPDFVer3(string userName, string password, string apiKey, string daneTytulowWykonawczych);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaTresciNakazowPDFVer3", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaTresciNakazowPDFVer3Response")]
        System.Threading.Tasks.Task<ListaTresciNakazowPDFOutputDataVer3> ListaTresciNakazowPDFVer3Async(string userName, string password, string apiKey, string daneTytulowWykonawczych);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaWnioskowEgzekucyjnychPDF", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaWnioskowEgzekucyjnychPDFResponse")]
        ListaWnioskowEgzekucyjnychPDFOutputData ListaWnioskowEgzekucyjnychPDF(string userName, string password, string apiKey, string listaIdWnioskowEgzekucyjnychXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaWnioskowEgzekucyjnychPDF", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaWnioskowEgzekucyjnychPDFResponse")]
        System.Threading.Tasks.Task<ListaWnioskowEgzekucyjnychPDFOutputData> ListaWnioskowEgzekucyjnychPDFAsync(string userName, string password, string apiKey, string listaIdWnioskowEgzekucyjnychXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaWnioskowEgzekucyjnychPDFVer2", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaWnioskowEgzekucyjnychPDFVer2Response")]
        ListaWnioskowEgzekucyjnychPDFOutputDataVer2 ListaWnioskowEgzekucyjnychPDFVer2(string userName, string password, string apiKey, string listaIdWnioskowEgzekucyjnychXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaWnioskowEgzekucyjnychPDFVer2", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/ListaWnioskowEgzekucyjnychPDFVer2Response")]
        System.Threading.Tasks.Task<ListaWnioskowEgzekucyjnychPDFOutputDataVer2> ListaWnioskowEgzekucyjnychPDFVer2Async(string userName, string password, string apiKey, string listaIdWnioskowEgzekucyjnychXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzListeDoreczen", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzListeDoreczenResponse")]
        DoreczeniaOutputData PobierzListeDoreczen(string userName, string password, string apiKey, System.Nullable<short> rodzajDaty, string dataOD, string dataDO, System.Nullable<short> kryteriumFiltr, string wartoscFiltru, System.Nullable<short> statusDoreczenia, short czyPobrano, short czyOdp, System.Nullable<int> pageSize, int pageNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzListeDoreczen", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzListeDoreczenResponse")]
        System.Threading.Tasks.Task<DoreczeniaOutputData> PobierzListeDoreczenAsync(string userName, string password, string apiKey, System.Nullable<short> rodzajDaty, string dataOD, string dataDO, System.Nullable<short> kryteriumFiltr, string wartoscFiltru, System.Nullable<short> statusDoreczenia, short czyPobrano, short czyOdp, System.Nullable<int> pageSize, int pageNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/WyslijPisma", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/WyslijPismaResponse")]
        PismaValidationInfo WyslijPisma(string userName, string password, string apiKey, string listaPismXML);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/WyslijPisma", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/WyslijPismaResponse")]
        System.Threading.Tasks.Task<PismaValidationInfo> WyslijPismaAsync(string userName, string password, string apiKey, string listaPismXML);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/WyslijPismaPodpisane", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/WyslijPismaPodpisaneResponse")]
        PismaValidationInfo WyslijPismaPodpisane(string userName, string password, string apiKey, string listaPodpisanychPismXML);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/WyslijPismaPodpisane", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/WyslijPismaPodpisaneResponse")]
        System.Threading.Tasks.Task<PismaValidationInfo> WyslijPismaPodpisaneAsync(string userName, string password, string apiKey, string listaPodpisanychPismXML);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzPisma", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzPismaResponse")]
        PismaOutputData PobierzPisma(string userName, string password, string apiKey, string dataOD, string dataDO, short kryteriumFiltr, string wartoscFiltru, System.Nullable<int> pageSize, int pageNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzPisma", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzPismaResponse")]
        System.Threading.Tasks.Task<PismaOutputData> PobierzPismaAsync(string userName, string password, string apiKey, string dataOD, string dataDO, short kryteriumFiltr, string wartoscFiltru, System.Nullable<int> pageSize, int pageNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/SprawdzStatusDoreczenia", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/SprawdzStatusDoreczeniaResponse")]
        StatusDoreczeniaOutputInfo SprawdzStatusDoreczenia(string userName, string password, string apiKey, int idDoreczenia);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/SprawdzStatusDoreczenia", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/SprawdzStatusDoreczeniaResponse")]
        System.Threading.Tasks.Task<StatusDoreczeniaOutputInfo> SprawdzStatusDoreczeniaAsync(string userName, string password, string apiKey, int idDoreczenia);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzOdpowiedziDoZarzadzenia", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzOdpowiedziDoZarzadzeniaResponse")]
        OdpowiedziDoZarzadzeniaOutputData PobierzOdpowiedziDoZarzadzenia(string userName, string password, string apiKey, int idZarzadzenia);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzOdpowiedziDoZarzadzenia", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzOdpowiedziDoZarzadzeniaResponse")]
        System.Threading.Tasks.Task<OdpowiedziDoZarzadzeniaOutputData> PobierzOdpowiedziDoZarzadzeniaAsync(string userName, string password, string apiKey, int idZarzadzenia);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzDoreczeniaPDF", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzDoreczeniaPDFResponse")]
        DoreczeniaPDF PobierzDoreczeniaPDF(string userName, string password, string apiKey, int[] idDoreczen);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzDoreczeniaPDF", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzDoreczeniaPDFResponse")]
        System.Threading.Tasks.Task<DoreczeniaPDF> PobierzDoreczeniaPDFAsync(string userName, string password, string apiKey, int[] idDoreczen);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/OznaczDoreczeniaJakoPobrane", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/OznaczDoreczeniaJakoPobraneResponse")]
        OznaczenieDoreczenJakoPobraneOutputData OznaczDoreczeniaJakoPobrane(string userName, string password, string apiKey, int[] idDoreczenList);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/OznaczDoreczeniaJakoPobrane", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/OznaczDoreczeniaJakoPobraneResponse")]
        System.Threading.Tasks.Task<OznaczenieDoreczenJakoPobraneOutputData> OznaczDoreczeniaJakoPobraneAsync(string userName, string password, string apiKey, int[] idDoreczenList);
    }
}
