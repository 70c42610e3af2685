/*
 * Wraps a generated WCF client for the EPU service in async methods that send the stored username,
 * password and API key on each authenticated call, and turn the raw replies into lists, tuples and
 * small nested data classes. The client is created lazily the first time the private
 * EpuServiceClient property is read. At that point it gets default timeouts and logging handlers
 * on its channel, and the same instance then serves all later calls until Dispose closes or aborts
 * it. Most methods follow one pattern: a null reply or a kod other than OK is logged and turned
 * into null or -1, while exceptions are logged and rethrown. Full listings fetch page 1 to read
 * iloscStron and then walk the pages in steps of 100. ZlozCzynnosciEgzekucyjne differs: it maps
 * fault details into validation results and returns a list instead of rethrowing.
 */
using Ixnoria.Common.Log;
using EpuDAL.EpuServiceReference;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using static EpuDAL.EpuServiceManager;

namespace EpuDAL
{
    /// <summary>
    /// Owns one service client and the credentials used with it. Callers should dispose the
    /// manager, for example with a using block, so that the channel is closed or aborted.
    /// </summary>
    public class EpuServiceManager : IDisposable, ILoggable
    {
        /// <summary>
        /// The credentials are fixed at construction and sent as the first three arguments of every
        /// authenticated service call. The constructor guarantees that none of them is null or
        /// empty.
        /// </summary>
        public readonly String EpuUsername;
        public readonly String EpuPassword;
        public readonly String EpuApiKey;

        /// <summary>
        /// Backing field for the lazily created client. It stays null until the property below is
        /// first read, and Dispose relies on that to skip cleanup when no service call was ever
        /// made.
        /// </summary>
        private EpuServiceClient _epuServiceClient;
        /// <summary>
        /// Creates the client on first read, applies the default timeouts and attaches the logging
        /// handlers. Every later read returns the same instance, because nothing in this class sets
        /// the field back to null.
        /// </summary>
        private EpuServiceClient EpuServiceClient
        {
            get
            {
                if (_epuServiceClient == null)
                {
                    this.Log($"Tworzenie połącznia z WCF: epuServiceClient ...", "EpuDAL.EpuServiceConnector.EpuServiceClient", "Create", 27);
                    _epuServiceClient = new EpuServiceClient();
                    // Must run after the assignment above, because ConfigureEpuService changes
                    // nothing while _epuServiceClient is still null, and before InnerChannel is read.
                    ConfigureEpuService();
                    // The four channel events are hooked once, when the client is created. The
                    // handlers only write log entries and do not change or replace the client.
                    _epuServiceClient.InnerChannel.Faulted += epuServiceClient_Faulted;
                    _epuServiceClient.InnerChannel.UnknownMessageReceived += epuServiceClient_UnknownMessageReceived;
                    _epuServiceClient.InnerChannel.Opened += epuServiceClient_Opened;
                    _epuServiceClient.InnerChannel.Closed += epuServiceClient_Closed;
                }

                return _epuServiceClient;
            }
        }

        /// <summary>
        /// Stores the credentials without contacting the service. No connection is made until the
        /// first method call reads the client property.
        /// </summary>
        public EpuServiceManager(String username, String password, String apiKey)
        {
            // An empty string is rejected just like null, and both cases raise
            // ArgumentNullException with the parameter name. The checks run in order, so when
            // several values are bad only the username error is reported.
            EpuUsername = !String.IsNullOrEmpty(username) ? username : throw new ArgumentNullException("username"); ;
            EpuPassword = !String.IsNullOrEmpty(password) ? password : throw new ArgumentNullException("password"); ;
            EpuApiKey = !String.IsNullOrEmpty(apiKey) ? apiKey : throw new ArgumentNullException("apiKey"); ;
        }

        /// <summary>
        /// Sets the four binding timeouts, defaulting to 15 seconds for open and close and 2
        /// minutes for send and receive. The only caller is the property getter, which passes no
        /// arguments, so these defaults are the ones in effect.
        /// </summary>
        private void ConfigureEpuService(TimeSpan? openTimeout = null, TimeSpan? closeTimeout = null, TimeSpan? sendTimeout = null, TimeSpan? receiveTimeout = null)
        {
            // Changes the timeouts only once the client exists. If the client is still null, the
            // timeouts are skipped but the log line below is still written.
            if (_epuServiceClient != null)
            {
                // Each argument overrides only its own default. For example, passing just
                // sendTimeout still leaves open, close and receive at their defaults.
                _epuServiceClient.Endpoint.Binding.OpenTimeout = openTimeout ?? new TimeSpan(0, 0, 15);
                _epuServiceClient.Endpoint.Binding.CloseTimeout = closeTimeout ?? new TimeSpan(0, 0, 15);
                _epuServiceClient.Endpoint.Binding.SendTimeout = sendTimeout ?? new TimeSpan(0, 2, 0);
                _epuServiceClient.Endpoint.Binding.ReceiveTimeout = receiveTimeout ?? new TimeSpan(0, 2, 0);
            }

            this.Log($"Konfiguracja połączenia z usługą WCF: epuServiceClient ...", "EpuDAL.EpuServiceButler", "ConfigureEpuServiceProxy", 81);
        }

        /// <summary>
        /// Releases the client only if it was ever created. A faulted client is aborted, and any
        /// other client is closed gracefully before Dispose is called on it.
        /// </summary>
        public void Dispose()
        {
            // There is nothing to release if no service method was called, since only the property
            // getter creates the client.
            if (_epuServiceClient == null)
                return;

            // Calling Close on a faulted WCF channel throws CommunicationObjectFaultedException.
            // Abort tears a faulted channel down without attempting a graceful close.
            if (_epuServiceClient.State == CommunicationState.Faulted)
                _epuServiceClient.Abort();
            else
                _epuServiceClient.Close();
            _epuServiceClient.Dispose();
        }

        /// <summary>
        /// Asks the service for its API version using the stored credentials. A null reply is
        /// logged as an error but still returned, so callers must check for null. Transport and
        /// fault exceptions are logged and then rethrown.
        /// </summary>
        public async Task<String> WersjaApi()
        {
            try
            {
                String wersjaApi = await EpuServiceClient.WersjaAPIAsync(EpuUsername, EpuPassword, EpuApiKey);

                if (wersjaApi == null)
                    this.LogError($"Błąd wykonania zapytania WersjaApi().", "EpuDAL.EpuServiceButler", "WersjaApi", 118);

                return wersjaApi;
            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania WersjaApi(). Ex={ex}", "EpuDAL.EpuServiceButler", "WersjaApi", 126);
                // A bare throw keeps the original stack trace for the caller. The same
                // catch-log-rethrow step ends most methods in this class.
                throw;
            }
        }

        /// <summary>
        /// Works like WersjaApi but calls the operation that takes no arguments, so the stored
        /// credentials play no part in the result.
        /// </summary>
        public async Task<String> WersjaApiNoAuth()
        {
            try
            {
                String wersjaApi = await EpuServiceClient.WersjaAPINoAuthAsync();

                if (wersjaApi == null)
                    this.LogError($"Błąd wykonania zapytania WersjaApiNoAuth().", "EpuDAL.EpuServiceButler", "WersjaApiNoAuth", 147);

                return wersjaApi;
            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania WersjaApiNoAuth(). Ex={ex}", "EpuDAL.EpuServiceButler", "WersjaApiNoAuth", 155);
                throw;
            }
        }

        /// <summary>
        /// Returns dataCzynnosci from the reply. It returns null when the reply itself is null or
        /// its kod is not OK. Both cases are logged, but the caller cannot tell from the null which
        /// one happened.
        /// </summary>
        public async Task<DateTime?> GetDataOdnotowania()
        {
            try
            {
                GetDataOdnotowaniaOutputData getDataOdnotowaniaOutputData = await EpuServiceClient.GetDataOdnotowaniaAsync(EpuUsername, EpuPassword, EpuApiKey);

                if (getDataOdnotowaniaOutputData == null)
                {
                    this.LogError($"Błąd wykonania zapytania PobierzListeSprawKomornika().", "EpuDAL.EpuServiceButler", "GetDataOdnotowania", 176);
                    return null;
                }

                // Any kod other than OK counts as failure here. Only ZlozCzynnosciEgzekucyjne also
                // accepts Created.
                if (getDataOdnotowaniaOutputData.kod != KodOdpowiedzi.OK)
                {
                    this.LogError($"Błąd wykonania zapytania PobierzListeSprawKomornika. KodOdpowiedzi= {getDataOdnotowaniaOutputData.kod}", "EpuDAL.EpuServiceButler", "GetDataOdnotowania", 183);
                    return null;
                }

                return getDataOdnotowaniaOutputData.dataCzynnosci;

            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania PobierzListeSprawKomornika. Ex={ex}", "EpuDAL.EpuServiceButler", "GetDataOdnotowania", 192);
                throw;
            }
        }

        /// <summary>
        /// Returns the office id, or -1 when the reply is null or its kod is not OK. Callers must
        /// treat -1 as a failure value, not as an id. Exceptions propagate after logging.
        /// </summary>
        public async Task<int> GetIdKancelarii()
        {
            try
            {
                PobierzIdKancelariiOutputData pobierzIdKancelariiOutputData = await EpuServiceClient.GetIdKancelariiAsync(EpuUsername, EpuPassword, EpuApiKey);

                if (pobierzIdKancelariiOutputData == null)
                {
                    this.LogError($"Błąd wykonania zapytania GetIdKancelarii().", "EpuDAL.EpuServiceButler", "GetIdKancelarii", 213);
                    return -1;
                }

                if (pobierzIdKancelariiOutputData.kod != KodOdpowiedzi.OK)
                {
                    this.LogError($"Błąd wykonania zapytania GetIdKancelarii. KodOdpowiedzi= {pobierzIdKancelariiOutputData.kod}", "EpuDAL.EpuServiceButler", "GetIdKancelarii", 220);
                    return -1;
                }

                return pobierzIdKancelariiOutputData.idKancelarii;
            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania ListaKancelariiKomorniczych. Ex={ex}", "EpuDAL.EpuServiceButler", "GetIdKancelarii", 229);
                throw;
            }
        }

        /// <summary>
        /// Fetches one page of the office list. It returns null for a missing reply or a non-OK
        /// kod, and the full listing below reads iloscStron from that result without a null check.
        /// </summary>
        private async Task<ListaKancelariiKomoniczychOutputData> PobierzListeKancelarii(int numerStrony, int wielkoscStrony)
        {
            try
            {
                ListaKancelariiKomoniczychOutputData listaKancelariiKomorniczychOutputData = await EpuServiceClient.ListaKancelariiKomoniczychAsync(EpuUsername, EpuPassword, EpuApiKey, numerStrony, wielkoscStrony);

                if (listaKancelariiKomorniczychOutputData == null)
                {
                    this.LogError($"Błąd wykonania zapytania ListaKancelariiKomorniczych(). NumerStrony={numerStrony}", "EpuDAL.EpuServiceButler", "PobierzListeKancelarii", 259);
                    return null;
                }

                if (listaKancelariiKomorniczychOutputData.kod != KodOdpowiedzi.OK)
                {
                    this.LogError($"Błąd wykonania zapytania ListaKancelariiKomorniczych. KodOdpowiedzi= {listaKancelariiKomorniczychOutputData.kod}", "EpuDAL.EpuServiceButler", "PobierzListeKancelarii", 266);
                    return null;
                }

                return listaKancelariiKomorniczychOutputData;
            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania ListaKancelariiKomorniczych. NumerStrony={numerStrony}, Ex={ex}", "EpuDAL.EpuServiceButler", "PobierzListeKancelarii", 275);
                throw;
            }
        }

        /// <summary>
        /// Collects all offices as (id, nazwa) pairs. Page 1 is fetched first only to learn
        /// iloscStron, and then the loop requests pages 1 to iloscStron. Page 1 is therefore
        /// requested twice: with iloscStron = 3 the calls are pages 1, 1, 2, 3, and the first
        /// result is discarded.
        /// </summary>
        public async Task<List<(Int32 id, String nazwa)>> ListaKancelariiKomorniczych()
        {
            try
            {
                List<(Int32 id, String nazwa)> slownikKancelarii = new List<(Int32 id, String nazwa)>();

                ListaKancelariiKomoniczychOutputData listaKancelariiKomorniczychOutputData = await PobierzListeKancelarii(1, 100);

                // If the first page came back null, reading iloscStron throws
                // NullReferenceException, which the catch logs and rethrows. With iloscStron = 0
                // the loop does not run and an empty list is returned.
                Int32 iloscStron = listaKancelariiKomorniczychOutputData.iloscStron;

                for (Int32 i = 1; i <= iloscStron; i++)
                {
                    // A null page inside the loop makes the Select below throw in the same way.
                    // One failed page therefore aborts the whole listing, and none of the pages
                    // collected so far are returned.
                    listaKancelariiKomorniczychOutputData = await PobierzListeKancelarii(i, 100);
                    // Only id and nazwaKancelarii are kept from each element. Entries repeated
                    // across pages are not removed.
                    slownikKancelarii.AddRange(listaKancelariiKomorniczychOutputData.listaKancelariiKomorniczych.Select(q => (q.id, q.nazwaKancelarii)));
                }

                return slownikKancelarii;
            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania ListaKancelariiKomorniczych. Ex={ex}", "EpuDAL.EpuServiceButler", "ListaKancelariiKomorniczych", 312);
                throw;
            }
        }

        /// <summary>
        /// Fetches one page of the case list and logs the page request first. Null and non-OK
        /// replies become null, as in the other page helpers.
        /// </summary>
        private async Task<ListaSprawKomornikaOutputData> PobierzListeSprawKomornika(int numerStrony, int wielkoscStrony)
        {
            try
            {
                this.Log($"PobierzListeSprawKomornika. NumerStrony={numerStrony}, WielkoscStrony={wielkoscStrony}", "EpuDAL.EpuServiceButler", "PobierzListeSprawKomornika", 330);

                // The trailing false is passed unchanged to ListaSprawKomornikaAsync on every call
                // from this class.
                ListaSprawKomornikaOutputData listaSprawKomornikaOutputData = await EpuServiceClient.ListaSprawKomornikaAsync(EpuUsername, EpuPassword, EpuApiKey, numerStrony, wielkoscStrony, false);

                if (listaSprawKomornikaOutputData == null)
                {
                    this.LogError($"Błąd wykonania zapytania PobierzListeSprawKomornika().", "EpuDAL.EpuServiceButler", "PobierzListeSprawKomornika", 337);
                    return null;
                }

                if (listaSprawKomornikaOutputData.kod != KodOdpowiedzi.OK)
                {
                    this.LogError($"Błąd wykonania zapytania PobierzListeSprawKomornika. KodOdpowiedzi= {listaSprawKomornikaOutputData.kod}", "EpuDAL.EpuServiceButler", "PobierzListeSprawKomornika", 344);
                    return null;
                }

                return listaSprawKomornikaOutputData;
            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania PobierzListeSprawKomornika. NumerStrony={numerStrony}, Ex={ex}", "EpuDAL.EpuServiceButler", "PobierzListeSprawKomornika", 353);
                throw;
            }
        }

        /// <summary>
        /// Reads every page of the case list, 100 rows per page, with the same pattern as
        /// ListaKancelariiKomorniczych. The first call only reads iloscStron, then pages 1 to
        /// iloscStron are fetched, so page 1 is requested twice. A null page throws inside the try,
        /// and that exception is logged and rethrown.
        /// </summary>
        public async Task<List<SprawaKomornikaPoco>> ListaSprawKomornika()
        {
            try
            {
                this.Log($"ListaSprawKomornika.", "EpuDAL.EpuServiceButler", "ListaSprawKomornika", 371);

                List<SprawaKomornikaPoco> listaSpraw = new List<SprawaKomornikaPoco>();

                ListaSprawKomornikaOutputData listaSprawKomornikaOutputData = await PobierzListeSprawKomornika(1, 100);

                Int32 iloscStron = listaSprawKomornikaOutputData.iloscStron;

                for (Int32 i = 1; i <= iloscStron; i++)
                {
                    listaSprawKomornikaOutputData = await PobierzListeSprawKomornika(i, 100);
                    // Each element is copied into a SprawaKomornikaPoco with its id, its XML text
                    // and its czypobrano flag. The XML is kept as a string and not parsed here.
                    listaSpraw.AddRange(listaSprawKomornikaOutputData.listaSprawKomornika.Select(q => new SprawaKomornikaPoco(q.id, q.dokumentXml, q.czypobrano)));
                }

                this.Log($"Pobrano [{listaSpraw.Count}] spraw.", "EpuDAL.EpuServiceButler", "ListaSprawKomornika", 386);
                return listaSpraw;
            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania PobierzListeSprawKomornika. Ex={ex}", "EpuDAL.EpuServiceButler", "ListaSprawKomornika", 393);
                throw;
            }
        }

        /// <summary>
        /// Returns a single page instead of all pages, with wielkoscStrony defaulting to 100 to
        /// match the full listing. A null page makes the mapping throw, and that exception is
        /// logged and rethrown rather than turned into an empty list.
        /// </summary>
        public async Task<List<SprawaKomornikaPoco>> ListaSprawKomornika(int numerStrony, int wielkoscStrony = 100)
        {
            try
            {
                this.Log($"ListaSprawKomornika. NumerStrony={numerStrony}, WielkoscStrony={wielkoscStrony}", "EpuDAL.EpuServiceButler", "ListaSprawKomornika", 411);

                List<SprawaKomornikaPoco> listaSpraw = new List<SprawaKomornikaPoco>();

                ListaSprawKomornikaOutputData listaSprawKomornikaOutputData = await PobierzListeSprawKomornika(numerStrony, wielkoscStrony);
                listaSpraw.AddRange(listaSprawKomornikaOutputData.listaSprawKomornika.Select(q => new SprawaKomornikaPoco(q.id, q.dokumentXml, q.czypobrano)));

                this.Log($"Pobrano [{listaSpraw.Count}] spraw.", "EpuDAL.EpuServiceButler", "ListaSprawKomornika", 418);
                return listaSpraw;

            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania PobierzListeSprawKomornika. Ex={ex}", "EpuDAL.EpuServiceButler", "ListaSprawKomornika", 425);
                throw;
            }
        }

        /// <summary>
        /// Declaration order gives Wszystkie = 0, Pobrane = 1 and Niepobrane = 2. These integers
        /// are sent to the service as the request type, so reordering or inserting members changes
        /// what is requested.
        /// </summary>
        public enum TypWnioskowEgzEnum { Wszystkie, Pobrane, Niepobrane }
        /// <summary>
        /// Builds an id-to-name map of TypWnioskowEgzEnum, giving {0: "Wszystkie", 1: "Pobrane", 2:
        /// "Niepobrane"}. Dictionary.Add would throw on a duplicate key, which cannot happen while
        /// every member has its own value.
        /// </summary>
        public Dictionary<Int32, String> PobierzListeTypowWnioskowEgz()
        {
            Array a = Enum.GetValues(typeof(TypWnioskowEgzEnum));
            Dictionary<int, string> result = new Dictionary<int, string>();
            foreach (var s in a)
            {
                result.Add((int)s, Enum.GetName(typeof(TypWnioskowEgzEnum), s));
            }
            return result;
        }

        /// <summary>
        /// Fetches one page of execution requests filtered by typ, which is sent as its integer
        /// value. The reply has the same type as the case list, so callers read the rows from
        /// listaSprawKomornika.
        /// </summary>
        private async Task<ListaSprawKomornikaOutputData> PobierzListeWnioskowEgzekucyjnych(int numerStrony, int wielkoscStrony, TypWnioskowEgzEnum typ)
        {
            try
            {
                this.Log($"PobierzListeWnioskowEgzekucyjnych. NumerStrony={numerStrony}, WielkoscStrony={wielkoscStrony}, TypWnioskow: {typ.ToString()}", "EpuDAL.EpuServiceButler", "PobierzListeWnioskowEgzekucyjnych", 486);

                // A null reply or a non-OK kod below turns into null, which the full listing then
                // dereferences.
                ListaSprawKomornikaOutputData listaSprawKomornikaZPlatnikamiOutputData = await EpuServiceClient.GetListaWnioskowEgzekucyjnychAsync(EpuUsername, EpuPassword, EpuApiKey, numerStrony, wielkoscStrony, (Int32)typ);

                if (listaSprawKomornikaZPlatnikamiOutputData == null)
                {
                    this.LogError($"Błąd wykonania zapytania PobierzListeWnioskowEgzekucyjnych().", "EpuDAL.EpuServiceButler", "PobierzListeWnioskowEgzekucyjnych", 493);
                    return null;
                }

                if (listaSprawKomornikaZPlatnikamiOutputData.kod != KodOdpowiedzi.OK)
                {
                    this.LogError($"Błąd wykonania zapytania PobierzListeWnioskowEgzekucyjnych. KodOdpowiedzi= {listaSprawKomornikaZPlatnikamiOutputData.kod}", "EpuDAL.EpuServiceButler", "PobierzListeWnioskowEgzekucyjnych", 500);
                    return null;
                }

                return listaSprawKomornikaZPlatnikamiOutputData;
            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania PobierzListeWnioskowEgzekucyjnych. NumerStrony={numerStrony}, Ex={ex}", "EpuDAL.EpuServiceButler", "PobierzListeWnioskowEgzekucyjnych", 509);
                throw;
            }
        }

        /// <summary>
        /// Collects all pages of execution requests for typ, 100 rows per page, with the same
        /// pattern as the other full listings. Page 1 is fetched once to read iloscStron and again
        /// inside the loop. The filter defaults to Wszystkie, which is sent as 0.
        /// </summary>
        public async Task<List<WniosekEgzPoco>> ListaWnioskowEgzekucyjnych(TypWnioskowEgzEnum typ = TypWnioskowEgzEnum.Wszystkie)
        {
            try
            {
                this.Log($"PobierzListeWnioskowEgzekucyjnychWersjaRozszerzona", "EpuDAL.EpuServiceButler", "ListaWnioskowEgzekucyjnych", 527);

                List<WniosekEgzPoco> listaSpraw = new List<WniosekEgzPoco>();

                ListaSprawKomornikaOutputData listaSprawKomornikaOutputData = await PobierzListeWnioskowEgzekucyjnych(1, 100, typ);

                Int32 iloscStron = listaSprawKomornikaOutputData.iloscStron;

                for (Int32 i = 1; i <= iloscStron; i++)
                {
                    listaSprawKomornikaOutputData = await PobierzListeWnioskowEgzekucyjnych(i, 100, typ);
                    // Rows are mapped to WniosekEgzPoco, which has the same three fields as
                    // SprawaKomornikaPoco but is a separate type.
                    listaSpraw.AddRange(listaSprawKomornikaOutputData.listaSprawKomornika.Select(q => new WniosekEgzPoco(q.id, q.dokumentXml, q.czypobrano)));
                }

                this.Log($"Pobrano [{listaSpraw.Count}] wniosków.", "EpuDAL.EpuServiceButler", "ListaWnioskowEgzekucyjnych", 542);
                return listaSpraw;
            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania PobierzListeWnioskowEgzekucyjnych. TypWnioskow: {typ}, Ex={ex}", "EpuDAL.EpuServiceButler", "ListaWnioskowEgzekucyjnych", 549);
                throw;
            }
        }

        /// <summary>
        /// Single-page variant of the call above. Here the page size has no default, unlike the
        /// single-page case-list overload. A null page throws during mapping, and that exception is
        /// logged and rethrown.
        /// </summary>
        public async Task<List<WniosekEgzPoco>> ListaWnioskowEgzekucyjnych(int numerStrony, int wielkoscStrony, TypWnioskowEgzEnum typ = TypWnioskowEgzEnum.Wszystkie)
        {
            try
            {
                this.Log($"ListaWnioskowEgzekucyjnych. NumerStrony={numerStrony}, WielkoscStrony={wielkoscStrony}, TypWnioskow: {typ.ToString()}", "EpuDAL.EpuServiceButler", "ListaWnioskowEgzekucyjnych", 567);

                List<WniosekEgzPoco> listaSpraw = new List<WniosekEgzPoco>();

                ListaSprawKomornikaOutputData listaSprawKomornikaOutputData = await PobierzListeWnioskowEgzekucyjnych(numerStrony, wielkoscStrony, typ);
                listaSpraw.AddRange(listaSprawKomornikaOutputData.listaSprawKomornika.Select(q => new WniosekEgzPoco(q.id, q.dokumentXml, q.czypobrano)));

                this.Log($"Pobrano [{listaSpraw.Count}] wniosków.", "EpuDAL.EpuServiceButler", "ListaWnioskowEgzekucyjnych", 574);
                return listaSpraw;

            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania PobierzListeWnioskowEgzekucyjnych. TypWnioskow: {typ}, Ex={ex}", "EpuDAL.EpuServiceButler", "ListaWnioskowEgzekucyjnych", 581);
                throw;
            }
        }

        /// <summary>
        /// Values are Podpisane = 0, Niepodpisane = 1, Odrzucone = 2 and Wszystkie = 3. Wszystkie
        /// is 3 here but 0 in TypWnioskowEgzEnum, and the integer is sent to the service unchanged.
        /// </summary>
        public enum TypAdnotacjiKomEnum { Podpisane, Niepodpisane, Odrzucone, Wszystkie }

        /// <summary>
        /// Builds the same id-to-name map as PobierzListeTypowWnioskowEgz, here for
        /// TypAdnotacjiKomEnum: {0: "Podpisane", 1: "Niepodpisane", 2: "Odrzucone", 3:
        /// "Wszystkie"}.
        /// </summary>
        public Dictionary<Int32, String> PobierzListeTypowAdnotacjiKom()
        {
            Array a = Enum.GetValues(typeof(TypAdnotacjiKomEnum));
            Dictionary<int, string> result = new Dictionary<int, string>();
            foreach (var s in a)
            {
                result.Add((int)s, Enum.GetName(typeof(TypAdnotacjiKomEnum), s));
            }
            return result;
        }

        /// <summary>
        /// Fetches one page of annotations for one clause and can end in three ways. A null reply
        /// or a non-OK kod gives null. A service fault with OutputData detail gives the empty
        /// object created below. Any other exception is rethrown.
        /// </summary>
        private async Task<ListaAdnotacjiKomorniczychOutputData> PobierzListęAdnotacji(int numerStrony, int wielkoscStrony, long idKlauzuli, EpuServiceManager.TypAdnotacjiKomEnum typ)
        {
            // Created before the call so the fault handler has an object to return. When the
            // awaited call throws, the assignment below never runs, and this fresh instance is
            // what the catch returns.
            ListaAdnotacjiKomorniczychOutputData listaAdnotacjiKomorniczychOutputData = new ListaAdnotacjiKomorniczychOutputData();

            try
            {
                this.Log($"PobierzListęAdnotacji. NumerStrony={numerStrony}, WielkoscStrony={wielkoscStrony}", "EpuDAL.EpuServiceButler", "PobierzListęAdnotacji", 646);

                // In the service call idKlauzuli comes before the page arguments, which is the
                // reverse of this helper's own parameter order.
                listaAdnotacjiKomorniczychOutputData = await EpuServiceClient.ListaAdnotacjiKomorniczychVer2Async(EpuUsername, EpuPassword, EpuApiKey, idKlauzuli, numerStrony, wielkoscStrony, (Int32)typ);

                if (listaAdnotacjiKomorniczychOutputData == null)
                {
                    this.LogError($"Błąd wykonania zapytania PobierzListęAdnotacji(). IdKlauzuli={idKlauzuli}", "EpuDAL.EpuServiceButler", "PobierzListęAdnotacji", 653);
                    return null;
                }

                if (listaAdnotacjiKomorniczychOutputData.kod != KodOdpowiedzi.OK)
                {
                    this.LogError($"Błąd wykonania zapytania PobierzListęAdnotacji() ver. 2. KodOdpowiedzi= {listaAdnotacjiKomorniczychOutputData.kod}", "EpuDAL.EpuServiceButler", "PobierzListęAdnotacjiVer2", 660);
                    return null;
                }

                return listaAdnotacjiKomorniczychOutputData;

            }
            catch (FaultException<EpuServiceReference.OutputData> ex)
            {
                // A fault without detail is logged and treated as an empty result rather than
                // rethrown.
                if (ex.Detail == null)
                {
                    this.LogError($"Błąd wykonania zapytania PobierzListęAdnotacji() ver. 2.", "EpuDAL.EpuServiceButler", "PobierzListęAdnotacjiVer2", 670);
                    return listaAdnotacjiKomorniczychOutputData;
                }

                // The informacja, kod and opis fields of the fault detail are each written as a
                // separate log entry before the decision below.
                this.Log($"{ex.Detail?.informacja ?? "(brak informacji)"}", "EpuDAL.EpuServiceButler", "PobierzListęAdnotacjiVer2", 674);
                this.Log($"{ex.Detail?.kod.ToString() ?? "(null)"}", "EpuDAL.EpuServiceButler", "PobierzListęAdnotacjiVer2", 675);
                this.Log($"{ex.Detail?.opis ?? "(brak opisu)"}", "EpuDAL.EpuServiceButler", "PobierzListęAdnotacjiVer2", 676);

                // A detail whose informacja starts with "brak dokumentów" (compared in lower case)
                // is logged as a warning saying that no documents match the criteria. Every other
                // detail returns the same empty object without the warning, so the caller sees
                // both cases the same way.
                if (ex.Detail.informacja.ToLower().StartsWith("brak dokumentów"))
                {
                    this.LogWarning($"Klauzula {idKlauzuli}: Brak dokumentów spełniających zadane kryteria selekcji.", "EpuDAL.EpuServiceButler", "PobierzListęAdnotacjiVer2", 680);
                    return listaAdnotacjiKomorniczychOutputData;
                }
                else
                {
                    return listaAdnotacjiKomorniczychOutputData;
                }
            }
            catch (Exception ex)
            {
                // Non-fault exceptions, such as timeouts or communication errors, are logged
                // together with idKlauzuli and rethrown.
                this.LogError($"Błąd wykonania zapytania GetListaAdnotacjiKomorniczychVer2(). IdKlauzuli={idKlauzuli}, Ex={ex}", "EpuDAL.EpuServiceButler", "PobierzListęAdnotacji", 689);
                throw;
            }
        }

        /// <summary>
        /// Collects all annotations for one clause, 100 per page. If the first call returns null,
        /// iloscStron falls back to 0 and the result is an empty list instead of an exception.
        /// </summary>
        public async Task<List<AdnotacjaPoco>> ListaAdnotacjiKomorniczych(long idKlauzuli, TypAdnotacjiKomEnum typ = TypAdnotacjiKomEnum.Wszystkie)
        {
            try
            {
                this.Log($"ListaAdnotacjiKomorniczych. IdKlauzuli={idKlauzuli}", "EpuDAL.EpuServiceButler", "ListaAdnotacjiKomorniczych", 710);
                List<AdnotacjaPoco> listaAdnotacji = new List<AdnotacjaPoco>();

                ListaAdnotacjiKomorniczychOutputData listaAdnotacjiKomorniczychOutputData = await PobierzListęAdnotacji(1, 100, idKlauzuli, typ);

                Int32 iloscStron = listaAdnotacjiKomorniczychOutputData?.iloscStron ?? 0;
                // With exactly one page, the first reply is used directly and no second request is
                // made. With more pages the loop starts again at page 1, so for iloscStron = 3 the
                // calls are pages 1, 1, 2, 3.
                if (iloscStron == 1)
                {
                    listaAdnotacji.AddRange(listaAdnotacjiKomorniczychOutputData.listaAdnotacjiKomorniczych.Select(q => new AdnotacjaPoco(q.id, q.dokumentXml, q.czyaktual, q.idKancelarii)));
                }
                else
                {
                    for (Int32 i = 1; i <= iloscStron; i++)
                    {
                        listaAdnotacjiKomorniczychOutputData = await PobierzListęAdnotacji(i, 100, idKlauzuli, typ);
                        // Pages that came back null or without a list are skipped. A failed page
                        // therefore gives a shorter list instead of an exception, unlike the other
                        // full listings.
                        if (listaAdnotacjiKomorniczychOutputData?.listaAdnotacjiKomorniczych != null)
                            listaAdnotacji.AddRange(listaAdnotacjiKomorniczychOutputData.listaAdnotacjiKomorniczych.Select(q => new AdnotacjaPoco(q.id, q.dokumentXml, q.czyaktual, q.idKancelarii)));
                    }
                }

                this.Log($"Pobrano [{listaAdnotacji.Count}] adnotacji.", "EpuDAL.EpuServiceButler", "ListaAdnotacjiKomorniczych", 736);
                return listaAdnotacji;
            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania PobierzListęAdnotacji(). IdKlauzuli={idKlauzuli}, Ex={ex}", "EpuDAL.EpuServiceButler", "ListaAdnotacjiKomorniczych", 743);
                throw;
            }
        }

        /// <summary>
        /// Fetches a single page of annotations for one clause. Here idKlauzuli is Int32 and widens
        /// to long for the helper. A null result or a missing list gives an empty list.
        /// </summary>
        public async Task<List<AdnotacjaPoco>> ListaAdnotacjiKomorniczych(Int32 numerStrony, Int32 wielkoscStrony, Int32 idKlauzuli, TypAdnotacjiKomEnum typ = TypAdnotacjiKomEnum.Wszystkie)
        {
            try
            {
                this.Log($"ListaAdnotacjiKomorniczych. NumerStrony={numerStrony}, WielkoscStrony={wielkoscStrony}", "EpuDAL.EpuServiceButler", "ListaAdnotacjiKomorniczych", 763);

                List<AdnotacjaPoco> listaAdnotacji = new List<AdnotacjaPoco>();

                ListaAdnotacjiKomorniczychOutputData listaAdnotacjiKomorniczychOutputData = await PobierzListęAdnotacji(numerStrony, wielkoscStrony, idKlauzuli, typ);
                if (listaAdnotacjiKomorniczychOutputData?.listaAdnotacjiKomorniczych != null)
                    listaAdnotacji.AddRange(listaAdnotacjiKomorniczychOutputData.listaAdnotacjiKomorniczych.Select(q => new AdnotacjaPoco(q.id, q.dokumentXml, q.czyaktual, q.idKancelarii)));

                this.Log($"Pobrano [{listaAdnotacji.Count}] adnotacji.", "EpuDAL.EpuServiceButler", "ListaAdnotacjiKomorniczych", 770);
                return listaAdnotacji;
            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania PobierzListęAdnotacji(). IdKlauzuli={idKlauzuli}, Ex={ex}", "EpuDAL.EpuServiceButler", "ListaAdnotacjiKomorniczych", 777);
                throw;
            }
        }

        /// <summary>
        /// Sends kodyTytulowXML as one string and returns (kodTytulu, dokumentXml) pairs built by
        /// CreateSlownik. A null reply or a non-OK kod gives null. On an exception, the request
        /// text is logged instead of the exception itself, and the exception is then rethrown.
        /// </summary>
        public async Task<List<(String kodTytulu, String dokumentXml)>> ListaSprawZNakazem(String kodyTytulowXML)
        {
            try
            {
                this.Log($"ListaSprawZNakazem.", "EpuDAL.EpuServiceButler", "ListaSprawZNakazem", 817);

                ListaSprawZNakazemOutputData listaSprawZNakazemOutputData = await EpuServiceClient.GetListaSprawZNakazemAsync(EpuUsername, EpuPassword, EpuApiKey, kodyTytulowXML);

                if (listaSprawZNakazemOutputData == null)
                {
                    this.LogError($"Błąd wykonania zapytania GetListaSprawZNakazem().", "EpuDAL.EpuServiceButler", "ListaSprawZNakazem", 824);
                    return null;
                }

                if (listaSprawZNakazemOutputData.kod != KodOdpowiedzi.OK)
                {
                    this.LogError($"Błąd wykonania zapytania GetListaSprawZNakazem(). KodOdpowiedzi= {listaSprawZNakazemOutputData.kod}", "EpuDAL.EpuServiceButler", "ListaSprawZNakazem", 831);
                    return null;
                }

                List<(String kodTytulu, String dokumentXml)> slownikSprawZNakazem = CreateSlownik(listaSprawZNakazemOutputData);

                this.Log($"Pobrano [{slownikSprawZNakazem.Count}] spraw.", "EpuDAL.EpuServiceButler", "ListaSprawZNakazem", 838);
                return slownikSprawZNakazem;
            }
            catch (Exception)
            {
                this.LogError($"Błąd wykonania zapytania GetListaSprawZNakazem(): {kodyTytulowXML}", "EpuDAL.EpuServiceButler", "ListaSprawZNakazem", 845);
                throw;
            }
        }

        /// <summary>
        /// Turns the reply into one pair per element, keeping order and duplicates. An element with
        /// empty or null XML takes the XML of the first element with the same kodTytulu that has
        /// some, and gets an empty string if none does. For example, [(A, ""), (A, "&lt;x/&gt;"),
        /// (B, null)] becomes [(A, "&lt;x/&gt;"), (A, "&lt;x/&gt;"), (B, "")].
        /// </summary>
        private List<(String kodTytulu, String dokumentXml)> CreateSlownik(ListaSprawZNakazemOutputData listaSprawZNakazemOutputData)
        {
            List<(String kodTytulu, String dokumentXml)> slownikSprawZNakazem = new List<(String kodTytulu, String dokumentXml)>();
            foreach (SprawaZNakazemOutputElement q in listaSprawZNakazemOutputData.listaSprawZNakazem)
            {
                String dokumentXml = q.dokumentXml;

                // The lookup scans the whole list for each empty entry. When many entries are
                // empty, the cost grows with the square of the list length.
                if (String.IsNullOrEmpty(dokumentXml))
                    dokumentXml = listaSprawZNakazemOutputData.listaSprawZNakazem.FirstOrDefault(s => s.kodTytulu == q.kodTytulu && !String.IsNullOrEmpty(s.dokumentXml))?.dokumentXml;
                // Turns the no-match case into an empty string, so every pair in the result has a
                // non-null XML string.
                if (dokumentXml == null) dokumentXml = String.Empty;

                slownikSprawZNakazem.Add((q.kodTytulu, dokumentXml));
            }

            return slownikSprawZNakazem;
        }

        /// <summary>
        /// Plain holder for one row of the case list. Its public fields are set by the constructor
        /// from the reply element.
        /// </summary>
        public class SprawaKomornikaPoco
        {
            public Int32 Id;
            public String DokumentXML;
            public Boolean CzyPobrano;

            public SprawaKomornikaPoco(Int32 id, String dokumentXML, Boolean czyPobrano)
            {
                this.Id = id;
                this.DokumentXML = dokumentXML;
                this.CzyPobrano = czyPobrano;
            }
        }

        /// <summary>
        /// Has the same shape as SprawaKomornikaPoco but is a separate type, used for execution
        /// requests.
        /// </summary>
        public class WniosekEgzPoco
        {
            public Int32 Id;
            public String DokumentXML;
            public Boolean CzyPobrano;

            public WniosekEgzPoco(Int32 id, String dokumentXML, Boolean czyPobrano)
            {
                this.Id = id;
                this.DokumentXML = dokumentXML;
                this.CzyPobrano = czyPobrano;
            }
        }

        /// <summary>
        /// Holds one annotation row. CzyAktualna comes from the reply's czyaktual flag, and
        /// IdKancelarii is copied from the element as is.
        /// </summary>
        public class AdnotacjaPoco
        {
            public Int32 Id;
            public String DokumentXML;
            public Boolean CzyAktualna;
            public Int32 IdKancelarii;

            public AdnotacjaPoco(Int32 id, String dokumentXML, Boolean czyAktualna, Int32 idKancelarii)
            {
                this.Id = id;
                this.DokumentXML = dokumentXML;
                this.CzyAktualna = czyAktualna;
                this.IdKancelarii = idKancelarii;
            }
        }

        /// <summary>
        /// Fetches PDF contents for the requests listed in idWnioskowEgzekucyjnych, which is passed
        /// through as one string. Each element becomes a NakazEgzPdfIdWnioskuPoco whose Tresc holds
        /// the Base64 text unchanged. Errors for single documents arrive as CzyBlad and OpisBledu
        /// rather than as exceptions. A null reply or a non-OK kod gives null.
        /// </summary>
        public async Task<List<NakazEgzPdfIdWnioskuPoco>> ListaTresciNakazowPDFv2(String idWnioskowEgzekucyjnych)
        {
            try
            {
                this.Log($"ListaTresciNakazowPDF.", "EpuDAL.EpuServiceButler", "ListaTresciNakazowPDFv2", 881);

                ListaTresciNakazowPDFOutputDataVer2 listaTresciNakazowPDFOutputData = await EpuServiceClient.ListaTresciNakazowPDFVer2Async(EpuUsername, EpuPassword, EpuApiKey, idWnioskowEgzekucyjnych);

                if (listaTresciNakazowPDFOutputData == null)
                {
                    this.LogError($"Błąd wykonania zapytania ListaTresciNakazowPDF().", "EpuDAL.EpuServiceButler", "ListaTresciNakazowPDFv2", 888);
                    return null;
                }

                if (listaTresciNakazowPDFOutputData.kod != KodOdpowiedzi.OK)
                {
                    this.LogError($"Błąd wykonania zapytania ListaTresciNakazowPDF(). KodOdpowiedzi= {listaTresciNakazowPDFOutputData.kod}", "EpuDAL.EpuServiceButler", "ListaTresciNakazowPDFv2", 895);
                    return null;
                }

                List<NakazEgzPdfIdWnioskuPoco> nakazyEgzPdfPoco = new List<NakazEgzPdfIdWnioskuPoco>();
                nakazyEgzPdfPoco.AddRange(listaTresciNakazowPDFOutputData.listaTresciNakazowPDFOutputElement.Select(q => new NakazEgzPdfIdWnioskuPoco(q.idWniosku, q.idKlauzuli, q.czyBlad, q.opisBledu, q.nazwaPliku, q.wielkoscNiespakowanegoPliku, q.dokumentPdfBase64)));

                this.Log($"Pobrano [{nakazyEgzPdfPoco.Count}] nakazów.", "EpuDAL.EpuServiceButler", "ListaTresciNakazowPDFv2", 903);
                return nakazyEgzPdfPoco;
            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania ListaTresciNakazowPDFv2(). Ex={ex}", "EpuDAL.EpuServiceButler", "ListaTresciNakazowPDFv2", 910);
                throw;
            }
        }

        /// <summary>
        /// Works like ListaTresciNakazowPDFv2 but is keyed by title data. The request is
        /// daneTytulowWykonawczych, and each result stores kodZTytulu as KodTytulu instead of a
        /// request id.
        /// </summary>
        public async Task<List<NakazEgzPdfKodTytuluPoco>> ListaTresciNakazowPDFv3(String daneTytulowWykonawczych)
        {
            try
            {
                this.Log($"ListaTresciNakazowPDF.", "EpuDAL.EpuServiceButler", "ListaTresciNakazowPDFv3", 928);

                ListaTresciNakazowPDFOutputDataVer3 listaTresciNakazowPDFOutputDataVer3 = await EpuServiceClient.ListaTresciNakazowPDFVer3Async(EpuUsername, EpuPassword, EpuApiKey, daneTytulowWykonawczych);

                if (listaTresciNakazowPDFOutputDataVer3 == null)
                {
                    this.LogError($"Błąd wykonania zapytania ListaTresciNakazowPDF().", "EpuDAL.EpuServiceButler", "ListaTresciNakazowPDFv3", 935);
                    return null;
                }

                if (listaTresciNakazowPDFOutputDataVer3.kod != KodOdpowiedzi.OK)
                {
                    this.LogError($"Błąd wykonania zapytania ListaTresciNakazowPDF(). KodOdpowiedzi= {listaTresciNakazowPDFOutputDataVer3.kod}", "EpuDAL.EpuServiceButler", "ListaTresciNakazowPDFv3", 942);
                    return null;
                }

                List<NakazEgzPdfKodTytuluPoco> nakazyEgzPdfPoco = new List<NakazEgzPdfKodTytuluPoco>();
                nakazyEgzPdfPoco.AddRange(listaTresciNakazowPDFOutputDataVer3.listaTresciNakazowPDFOutputElement.Select(q => new NakazEgzPdfKodTytuluPoco(q.kodZTytulu, q.idKlauzuli, q.czyBlad, q.opisBledu, q.nazwaPliku, q.wielkoscNiespakowanegoPliku, q.dokumentPdfBase64)));

                this.Log($"Pobrano [{nakazyEgzPdfPoco.Count}] nakazów.", "EpuDAL.EpuServiceButler", "ListaTresciNakazowPDFv3", 950);
                return nakazyEgzPdfPoco;
            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania ListaTresciNakazowPDFv3(). Ex={ex}", "EpuDAL.EpuServiceButler", "ListaTresciNakazowPDFv3", 957);
                throw;
            }
        }

        /// <summary>
        /// Fetches the PDF contents of execution requests. The WniosekEgzPdfPoco constructor takes
        /// tresc before nazwaPliku, so the argument order in the Select must stay aligned with that
        /// constructor.
        /// </summary>
        public async Task<List<WniosekEgzPdfPoco>> ListaWnioskowEgzekucyjnychPDFv2(String idWnioskowEgzekucyjnych)
        {
            try
            {
                this.Log($"ListaWnioskowEgzekucyjnychPDF.", "EpuDAL.EpuServiceButler", "ListaWnioskowEgzekucyjnychPDFv2", 975);

                ListaWnioskowEgzekucyjnychPDFOutputDataVer2 listaWnioskowEgzekucyjnychPDFOutputData = await EpuServiceClient.ListaWnioskowEgzekucyjnychPDFVer2Async(EpuUsername, EpuPassword, EpuApiKey, idWnioskowEgzekucyjnych);

                if (listaWnioskowEgzekucyjnychPDFOutputData == null)
                {
                    this.LogError($"Błąd wykonania zapytania ListaTresciNakazowPDF().", "EpuDAL.EpuServiceButler", "ListaWnioskowEgzekucyjnychPDFv2", 982);
                    return null;
                }

                if (listaWnioskowEgzekucyjnychPDFOutputData.kod != KodOdpowiedzi.OK)
                {
                    this.LogError($"Błąd wykonania zapytania ListaTresciNakazowPDF(). KodOdpowiedzi= {listaWnioskowEgzekucyjnychPDFOutputData.kod}", "EpuDAL.EpuServiceButler", "ListaWnioskowEgzekucyjnychPDFv2", 989);
                    return null;
                }

                List<WniosekEgzPdfPoco> wnioskiEgzPdfPoco = new List<WniosekEgzPdfPoco>(); ;
                wnioskiEgzPdfPoco.AddRange(listaWnioskowEgzekucyjnychPDFOutputData.listaWnioskowEgzekucyjnychPDFOutputElement.Select(q => new WniosekEgzPdfPoco(q.idWniosku, q.czyBlad, q.opisBledu, q.dokumentPdfBase64, q.nazwaPliku, q.wielkoscNiespakowanegoPliku)));

                this.Log($"Pobrano [{wnioskiEgzPdfPoco.Count}] wniosków.", "EpuDAL.EpuServiceButler", "ListaWnioskowEgzekucyjnychPDFv2", 997);
                return wnioskiEgzPdfPoco;
            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania ListaTresciNakazowPDF(). Ex={ex}", "EpuDAL.EpuServiceButler", "ListaWnioskowEgzekucyjnychPDFv2", 1004);
                throw;
            }
        }

        /// <summary>
        /// Holds the fields shared by order PDF results. The two subclasses differ only in the key
        /// that ties a document back to its request: a request id or a title code.
        /// </summary>
        public abstract class NakazEgzPdfPoco
        {
            public Int32 IdKlauzuli;
            public Boolean CzyBlad;
            public String OpisBledu;
            public String NazwaPliku;
            public Int32 WielkoscNiespakowanegoPliku;
            /// <summary>
            /// Holds the Base64 text of the PDF, stored without decoding.
            /// </summary>
            public String Tresc;

            protected NakazEgzPdfPoco(Int32 idKlauzuli, Boolean czyBlad, String opisBledu, String nazwaPliku, Int32 wielkoscNiespakowanegoPliku, String tresc)
            {
                this.IdKlauzuli = idKlauzuli;
                this.CzyBlad = czyBlad;
                this.OpisBledu = opisBledu;
                this.NazwaPliku = nazwaPliku;
                this.WielkoscNiespakowanegoPliku = wielkoscNiespakowanegoPliku;
                this.Tresc = tresc;
            }
        }

        public class NakazEgzPdfIdWnioskuPoco : NakazEgzPdfPoco
        {
            public Int32 IdWniosku;

            public NakazEgzPdfIdWnioskuPoco(Int32 idWniosku, Int32 idKlauzuli, Boolean czyBlad, String opisBledu, String nazwaPliku, Int32 wielkoscNiespakowanegoPliku, String tresc) : base(idKlauzuli, czyBlad, opisBledu, nazwaPliku, wielkoscNiespakowanegoPliku, tresc)
            {
                this.IdWniosku = idWniosku;
            }
        }

        public class NakazEgzPdfKodTytuluPoco : NakazEgzPdfPoco
        {
            public String KodTytulu;

            public NakazEgzPdfKodTytuluPoco(String kodTytulu, Int32 idKlauzuli, Boolean czyBlad, String opisBledu, String nazwaPliku, Int32 wielkoscNiespakowanegoPliku, String tresc) : base(idKlauzuli, czyBlad, opisBledu, nazwaPliku, wielkoscNiespakowanegoPliku, tresc)
            {
                this.KodTytulu = kodTytulu;
            }
        }

        /// <summary>
        /// Holds an execution-request PDF result. It has fields similar to NakazEgzPdfPoco but no
        /// IdKlauzuli, and it does not derive from that class.
        /// </summary>
        public class WniosekEgzPdfPoco
        {
            public Int32 IdWniosku;
            public Boolean CzyBlad;
            public String OpisBledu;
            public String Tresc;
            public String NazwaPliku;
            public Int32 WielkoscNiespakowanegoPliku;

            public WniosekEgzPdfPoco(Int32 idWniosku, Boolean czyBlad, String opisBledu, String tresc, String nazwaPliku, Int32 wielkoscNiespakowanegoPliku)
            {
                this.IdWniosku = idWniosku;
                this.CzyBlad = czyBlad;
                this.OpisBledu = opisBledu;
                this.Tresc = tresc;
                this.NazwaPliku = nazwaPliku;
                this.WielkoscNiespakowanegoPliku = wielkoscNiespakowanegoPliku;
            }
        }

        /// <summary>
        /// Only Podpisana = 1 is compared against the reply's status, so any other number counts as
        /// not signed.
        /// </summary>
        private enum StatusCzynnosci { Niepodpisana = 0, Podpisana = 1 };
        /// <summary>
        /// Returns (czyAktualna, idKancelarii, czyPodpisana) for one act, or null when the reply is
        /// null. Any non-null reply produces a tuple, whatever its kod. czyPodpisana is true only
        /// when status equals 1.
        /// </summary>
        public async Task<(Boolean czyAktualna, Int32 idKancelarii, Boolean czyPodpisana)?> StatusCzynnosciEgzekucyjnej(Int32 idCzynnosci)
        {
            try
            {
                this.Log($"SprawdzStatusCzynnosci. Id={idCzynnosci}", "EpuDAL.EpuServiceButler", "StatusCzynnosciEgzekucyjnej", 1102);

                SprawdzStatusCzynnosciOutputData sprawdzStatusCzynnosciOutputData = await EpuServiceClient.SprawdzStatusCzynnosciAsync(EpuUsername, EpuPassword, EpuApiKey, idCzynnosci);

                if (sprawdzStatusCzynnosciOutputData == null)
                {
                    this.LogError($"Błąd wykonania zapytania SprawdzStatusCzynnosci() ({idCzynnosci}).", "EpuDAL.EpuServiceButler", "StatusCzynnosciEgzekucyjnej", 1109);
                    return null;
                }

                this.Log($"Status czynności: Id={idCzynnosci}, czyAktualna={sprawdzStatusCzynnosciOutputData.czyaktual}, IdKancelarii={sprawdzStatusCzynnosciOutputData.idKancelarii}"
                    + $", Status={sprawdzStatusCzynnosciOutputData.status == (Int32)StatusCzynnosci.Podpisana}.", "EpuDAL.EpuServiceButler", "StatusCzynnosciEgzekucyjnej", 1113);
                return (sprawdzStatusCzynnosciOutputData.czyaktual, sprawdzStatusCzynnosciOutputData.idKancelarii, sprawdzStatusCzynnosciOutputData.status == (Int32)StatusCzynnosci.Podpisana);
            }
            catch (Exception ex)
            {
                this.LogError($"Błąd wykonania zapytania SprawdzStatusCzynnosci() ({idCzynnosci}). Ex={ex}", "EpuDAL.EpuServiceButler", "StatusCzynnosciEgzekucyjnej", 1120);
                throw;
            }
        }

        /// <summary>
        /// Holds one validation result of a submission. KodWalidacjiEnum names 200, 500, 601 and
        /// 602, but a cast from an integer accepts any value, so an unlisted code is kept as a
        /// number with no name.
        /// </summary>
        public class CzynnosciEgzWynikWalidacjiPoco
        {
            public enum KodWalidacjiEnum
            {
                OK = 200,
                InternalServerError = 500,
                AuthorizationError = 601,
                ValidationError = 602
            };

            public CzynnosciEgzWynikWalidacjiPoco(Int32 id, String info, KodWalidacjiEnum kodWalidacji, Int32 liczbaPorzadkowa, String opisWalidacji, Boolean status)
            {
                this.Id = id;
                this.Info = info;
                this.KodWalidacji = kodWalidacji;
                this.LiczbaPorzadkowa = liczbaPorzadkowa;
                this.OpisWalidacji = opisWalidacji;
                this.Status = status;
            }

            public Int32 Id;
            public String Info;
            public KodWalidacjiEnum KodWalidacji;
            public Int32 LiczbaPorzadkowa;
            public String OpisWalidacji;
            public Boolean Status;
        }

        /// <summary>
        /// Submits a batch of acts as XML and returns one result per validated item. podpisane
        /// (true by default) chooses between the signed and the unsigned operation. The return
        /// value carries meaning: null for a null reply or another kod, a list from a typed fault,
        /// and the list as it stands for any other exception, which is logged and not rethrown.
        /// </summary>
        public async Task<List<CzynnosciEgzWynikWalidacjiPoco>> ZlozCzynnosciEgzekucyjne(String listaCzynnosciXml, Boolean podpisane = true)
        {
            // Created before the try so that every catch can return it. It stays empty unless one
            // of the mappings below adds to it.
            List<CzynnosciEgzWynikWalidacjiPoco> wynikiWalidacji = new List<CzynnosciEgzWynikWalidacjiPoco>();

            try
            {
                this.Log($"ZlozenieCzynnosciInForceXml", "EpuDAL.EpuServiceButler", "ZlozCzynnosciEgzekucyjne", 1133);

                ZlozCzynnosciEgzekucyjneOutputData zlozCzynnosciEgzekucyjneOutputData;

                // Both operations take the same arguments; podpisane decides only which one is
                // called.
                if (podpisane)
                    zlozCzynnosciEgzekucyjneOutputData = await EpuServiceClient.ZlozCzynnosciEgzekucyjnePodpisaneAsync(EpuUsername, EpuPassword, EpuApiKey, listaCzynnosciXml);
                else
                    zlozCzynnosciEgzekucyjneOutputData = await EpuServiceClient.ZlozCzynnosciEgzekucyjneAsync(EpuUsername, EpuPassword, EpuApiKey, listaCzynnosciXml);

                if (zlozCzynnosciEgzekucyjneOutputData == null)
                {
                    this.LogError($"Błąd wykonania zapytania ZlozCzynnosciEgzekucyjne().", "EpuDAL.EpuServiceButler", "ZlozCzynnosciEgzekucyjne", 1144);
                    return null;
                }

                // Created is accepted alongside OK, so a reply with either code goes on to the
                // mapping below.
                if (zlozCzynnosciEgzekucyjneOutputData.kod != KodOdpowiedzi.OK && zlozCzynnosciEgzekucyjneOutputData.kod != KodOdpowiedzi.Created)
                {
                    this.LogError($"Błąd wykonania zapytania ZlozCzynnosciEgzekucyjne(). KodOdpowiedzi={zlozCzynnosciEgzekucyjneOutputData.kod}", "EpuDAL.EpuServiceButler", "ZlozCzynnosciEgzekucyjne", 1151);
                    return null;
                }

                // Each element's kodWalidacji is cast to KodWalidacjiEnum and the other fields are
                // copied. If the reply has no result array, the Select throws and the general
                // catch returns the list.
                wynikiWalidacji.AddRange(zlozCzynnosciEgzekucyjneOutputData.wynikiWalidacji.Select(q => new CzynnosciEgzWynikWalidacjiPoco(q.id, q.informacjaWalidacji, (CzynnosciEgzWynikWalidacjiPoco.KodWalidacjiEnum)q.kodWalidacji, q.liczbaPorzadkowa, q.opisWalidacji, q.status)));

                this.Log($"Pobrano [{wynikiWalidacji.Count}] wyników walidacji.", "EpuDAL.EpuServiceButler", "ZlozCzynnosciEgzekucyjne", 1159);
                return wynikiWalidacji;
            }
            catch (FaultException<ZlozCzynnosciEgzekucyjneOutputData> ex)
            {
                // A service fault can still carry validation results in its detail. They are
                // logged item by item and returned the same way as on success, so callers must
                // check Status and KodWalidacji on each result.
                this.LogError($"Błąd wykonania zapytania ZlozCzynnosciEgzekucyjne().", ex, "EpuDAL.EpuServiceButler", "ZlozCzynnosciEgzekucyjne", 1166);

                if (ex.Detail == null)
                {
                    this.LogError($"Błąd wykonania zapytania ZlozCzynnosciEgzekucyjne(). Brak szczegółów błędu.", "EpuDAL.EpuServiceButler", "ZlozCzynnosciEgzekucyjne", 1170);
                    return wynikiWalidacji;
                }

                this.Log($"{ex.Detail?.informacja ?? "(null)"}", "EpuDAL.EpuServiceButler", "ZlozCzynnosciEgzekucyjne", 1174);
                this.Log($"{ex.Detail?.kod.ToString() ?? "(null)"}", "EpuDAL.EpuServiceButler", "ZlozCzynnosciEgzekucyjne", 1175);
                this.Log($"{ex.Detail?.opis ?? "(null)"}", "EpuDAL.EpuServiceButler", "ZlozCzynnosciEgzekucyjne", 1176);
                this.Log($"{ex.Detail?.oznaczeniePaczki ?? "(null)"}", "EpuDAL.EpuServiceButler", "ZlozCzynnosciEgzekucyjne", 1177);

                // An empty result array is logged as an error, and the empty list is returned.
                if (ex.Detail.wynikiWalidacji.Length == 0)
                {
                    this.LogError($"Wyniki walidacji puste", "EpuDAL.EpuServiceButler", "ZlozCzynnosciEgzekucyjne", 1181);
                    return wynikiWalidacji;
                }

                foreach (ZlozCzynnosciEgzekucyjneOutputElement w in ex.Detail.wynikiWalidacji)
                    this.LogError($"Element[{w.id}]. {w.informacjaWalidacji}." + $"Kod walidacji [{w.kodWalidacji}]. {w.opisWalidacji}", "EpuDAL.EpuServiceButler", "ZlozCzynnosciEgzekucyjne", 1188);

                // The mapping matches the success path, so callers get the same result type
                // whether the results came in a normal reply or inside a fault.
                wynikiWalidacji.AddRange(ex.Detail.wynikiWalidacji.Select(q => new CzynnosciEgzWynikWalidacjiPoco(q.id, q.informacjaWalidacji, (CzynnosciEgzWynikWalidacjiPoco.KodWalidacjiEnum)q.kodWalidacji, q.liczbaPorzadkowa, q.opisWalidacji, q.status)));

                return wynikiWalidacji;
            }
            catch (Exception ex)
            {
                // Any other exception is logged and not rethrown, and wynikiWalidacji is returned
                // as it stands. An empty list can therefore mean a communication failure as well
                // as a submission with no results.
                this.LogError($"Błąd przetwarzania wyniku walidacji dla zapytania ZlozCzynnosciEgzekucyjne(). Ex={ex}", "EpuDAL.EpuServiceButler", "ZlozCzynnosciEgzekucyjne", 1201);
                return wynikiWalidacji;
            }
        }

        /// <summary>
        /// Logs a warning when the channel faults. Recovery happens only in Dispose, which aborts a
        /// faulted client.
        /// </summary>
        void epuServiceClient_Faulted(Object s, EventArgs e)
        {
            this.LogWarning($"epuServiceClient_Faulted... ", "EpuDAL.EpuServiceEventButler", "epuServiceClient_Faulted", 30);
        }

        /// <summary>
        /// Logs a warning when the channel receives a message that matches no operation. The
        /// message in the event arguments is not inspected.
        /// </summary>
        void epuServiceClient_UnknownMessageReceived(Object s, UnknownMessageReceivedEventArgs e)
        {
            this.LogWarning($"epuServiceClient_UnknownMessageReceived... ", "EpuDAL.EpuServiceEventButler", "epuServiceClient_UnknownMessageReceived", 31);
        }

        /// <summary>
        /// Writes an informational entry when the channel opens.
        /// </summary>
        void epuServiceClient_Opened(Object s, EventArgs e)
        {
            this.Log($"epuServiceClient_Opened... ", "EpuDAL.EpuServiceEventButler", "epuServiceClient_Opened", 32);
        }

        /// <summary>
        /// Writes an informational entry when the channel closes, for example after the Close call
        /// in Dispose.
        /// </summary>
        void epuServiceClient_Closed(Object s, EventArgs e)
        {
            this.Log($"epuServiceClient_Closed... ", "EpuDAL.EpuServiceEventButler", "epuServiceClient_Closed", 33);
        }
    }
}
