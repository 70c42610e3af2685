/*
 * Declares the WCF service contract that the client proxy talks through, together with
 * integer-backed enums used in messages exchanged with the service. Each operation appears twice:
 * a blocking form and a Task-returning form with the same Action and ReplyAction. WCF treats such
 * a pair as one SOAP operation, so the choice only changes how the caller waits. ConfigurationName
 * is the key an endpoint configuration uses to find this contract, and Namespace fixes the XML
 * namespace of the messages. The enum members carry explicit numbers, and several sequences skip
 * values, so none of them can be treated as a dense range.
 */
namespace EpuDAL.EpuServiceReference
{
    using System.Runtime.Serialization;
    using System;

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://e-sad.gov.pl/2010/03/26/epu/", ConfigurationName="EpuServiceReference.EpuService")]
    internal partial interface EpuService
    {

        /// <summary>
        /// The request is identified by its Action URI and the reply is matched by ReplyAction, so
        /// both strings must stay equal to what the service uses even if the C# method is renamed.
        /// WersjaAPI sends only the three account values and returns a bare string, with no output
        /// wrapper type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/WersjaAPI", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/WersjaAPIResponse")]
        string WersjaAPI(string userName, string password, string apiKey);

        /// <summary>
        /// Uses the same Action pair as WersjaAPI. Together with the Async suffix, this is how WCF
        /// recognises the Task-returning method as the asynchronous shape of that one operation
        /// rather than as a second operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/WersjaAPI", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/WersjaAPIResponse")]
        System.Threading.Tasks.Task<string> WersjaAPIAsync(string userName, string password, string apiKey);

        /// <summary>
        /// Takes no arguments at all, so it is the one call declared here that needs no account
        /// data. It returns a plain string like WersjaAPI.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/WersjaAPINoAuth", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/WersjaAPINoAuthResponse")]
        string WersjaAPINoAuth();

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/WersjaAPINoAuth", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/WersjaAPINoAuthResponse")]
        System.Threading.Tasks.Task<string> WersjaAPINoAuthAsync();

        /// <summary>
        /// The dates travel as strings in dataOD and dataDO, so their format is not checked on this
        /// side and goes out as written. The nullable parameters may be sent as null. czyPobrano,
        /// czyOdp and pageNumber are plain value types, so they always carry a number. The result
        /// is a bare int, so this operation has no status object in its return value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzLiczbeDoreczen", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzLiczbeDoreczenResponse")]
        int PobierzLiczbeDoreczen(string userName, string password, string apiKey, System.Nullable<short> rodzajDaty, string dataOD, string dataDO, System.Nullable<short> kryteriumFiltr, string wartoscFiltru, System.Nullable<short> statusDoreczenia, short czyPobrano, short czyOdp, System.Nullable<int> pageSize, int pageNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzLiczbeDoreczen", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzLiczbeDoreczenResponse")]
        System.Threading.Tasks.Task<int> PobierzLiczbeDoreczenAsync(string userName, string password, string apiKey, System.Nullable<short> rodzajDaty, string dataOD, string dataDO, System.Nullable<short> kryteriumFiltr, string wartoscFiltru, System.Nullable<short> statusDoreczenia, short czyPobrano, short czyOdp, System.Nullable<int> pageSize, int pageNumber);

        /// <summary>
        /// wersjaTransformaty is nullable, so a request may leave the version empty. The result
        /// comes back as one string with no wrapper, and reading its content is left to the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzTransformate", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzTransformateResponse")]
        string PobierzTransformate(string userName, string password, string apiKey, System.Nullable<int> wersjaTransformaty);

        [System.ServiceModel.OperationContractAttribute(Action="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzTransformate", ReplyAction="http://e-sad.gov.pl/2010/03/26/epu/EpuService/PobierzTransformateResponse")]
        System.Threading.Tasks.Task<string> PobierzTransformateAsync(string userName, string password, string apiKey, System.Nullable<int> wersjaTransformaty);
    }

    /// <summary>
    /// Values 200 to 500 follow the HTTP status codes of the same names. 600, 601 and 602 lie
    /// outside that set. An int that matches no member can still be stored in this enum; it simply
    /// has no name, and ToString then prints the number.
    /// </summary>
    internal enum KodOdpowiedzi : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 200,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Created = 201,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BadRequest = 400,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unauthorized = 401,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotFound = 404,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MethodNotAllowed = 405,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalServerError = 500,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AuthenticationError = 600,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AuthorizationError = 601,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValidationError = 602,
    }

    /// <summary>
    /// Reuses four numbers from KodOdpowiedzi under the same names, so values can be compared
    /// between the two enums by casting through int. For example, 602 is ValidationError in both.
    /// </summary>
    internal enum KodWalidacji : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 200,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalServerError = 500,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AuthorizationError = 601,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValidationError = 602,
    }

    /// <summary>
    /// The numbering is not contiguous: 15 and 20 are absent, and the last three members sit at
    /// 101, 102 and 201. Code that loops from 0 to a maximum, or indexes an array by these values,
    /// would meet unnamed numbers. Enum.IsDefined can check a value before use.
    /// </summary>
    internal enum RodzajDokumentu : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        sprzeciw = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        zazalenie = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        skarga = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        pismo = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        wniosek = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        uzupelnienie_adresu = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        inne = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        reklamacja = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        notatka_urzedowa = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ograniczenie_powodztwa = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        zwrot_oplaty = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        wniosek_o_przeslanie_dokumentow = 11,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        prawomocne_zakonczenie_sprawy_w_sadzie_wl_ogolnej = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        rezygnacja_z_pelnomocnictwa = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        podjecie_sprawy = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        wniosek_o_wydanie_dalszego_tyt_wykon = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        wniosek_o_sprostowanie = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        wniosek_o_kod_dostepu = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        wniosek_o_reasumpcje = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        cofniecie_powodztwo = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        zazalenie_na_koszty = 101,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        skarga_na_koszty = 102,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        zazalenie_poziome = 201,
    }

    /// <summary>
    /// Five members numbered 0 to 4 without gaps. pismo here is a different member from
    /// RodzajDokumentu.pismo, even though both have the value 3.
    /// </summary>
    internal enum KategoriaZdarzenia : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        zmiana_stanu = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        orzeczenie = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        srodek_odwolawczy = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        pismo = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        doreczenie = 4,
    }

    /// <summary>
    /// The numbers run from 0 to 12 and then jump to 20 for anulowano_blad, so 13 to 19 have no
    /// name. A default-initialised field of this type reads as wplyw, because that member is 0.
    /// </summary>
    internal enum StatusDokumentu : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        wplyw = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        zadekretowano = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        przyjeto = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        odrzucono = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        odrzucono_prawomocnie = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        przekazano_do_2_instnacji = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        zadekretowano_w_2_instancji = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        oddalono_w_2_instancji = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        uwzgledniono_w_2_instancji = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        zalatwiono = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        umorzono = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        oddalono_w_I_instancji = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        braki = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        anulowano_blad = 20,
    }
}
