// Stand-in for the e-court EPU SOAP service (EpuService, namespace http://e-sad.gov.pl/2010/03/26/epu/),
// which can't be reached from here. It answers on 127.0.0.1 the SOAP 1.1 calls that the EpuDAL client
// (EpuServiceManager) makes, from what it holds: the bailiff offices with their accounts, the payment
// orders (title code, clause, document, PDF) and the enforcement requests filed with an office are
// registered with it; the enforcement actions an office files are validated and kept, and become the
// annotations of their clause, the answers to the status query and the office's date of noting. A
// wrong login, password or API key is refused. Answers carry kod/opis as the contracts say.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace EpuServer
{
    public sealed class EpuStandIn : IAsyncDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Epu = "http://e-sad.gov.pl/2010/03/26/epu/";
        private static readonly XNamespace Dt = "http://schemas.datacontract.org/2004/07/EpuWS.DataTypes";

        private readonly WebApplication _app;
        private readonly ConcurrentDictionary<int, Kancelaria> _kancelarie = new();
        private readonly ConcurrentDictionary<string, Nakaz> _nakazy = new();
        private readonly ConcurrentDictionary<int, Wniosek> _wnioski = new();
        private readonly ConcurrentDictionary<int, Czynnosc> _czynnosci = new();
        private int _lastId;

        private EpuStandIn(WebApplication app)
        {
            _app = app;
        }

        public string BaseAddress => _app.Urls.First();

        public static async Task<EpuStandIn> StartAsync()
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls("http://127.0.0.1:0");
            builder.Logging.ClearProviders();
            var app = builder.Build();
            var standIn = new EpuStandIn(app);
            app.MapPost("/{**path}", standIn.HandleAsync);
            await app.StartAsync();
            return standIn;
        }

        public void AddKancelaria(int id, string nazwa, string login, string password, string apiKey) =>
            _kancelarie[id] = new Kancelaria(id, nazwa, login, password, apiKey);

        /// <summary>A payment order with its enforcement clause; the title code is kept upper-case, as the client sends it.</summary>
        public void AddNakaz(string kodTytulu, int idKlauzuli, string dokumentXml, string nazwaPliku, byte[] pdf) =>
            _nakazy[kodTytulu.ToUpperInvariant()] = new Nakaz(kodTytulu.ToUpperInvariant(), idKlauzuli, dokumentXml, nazwaPliku, pdf);

        /// <summary>An enforcement request a creditor filed with the office on the order with that title code; returns its id.</summary>
        public int AddWniosek(int idKancelarii, string kodTytulu, string dokumentXml, string nazwaPliku, byte[] pdf)
        {
            var id = Interlocked.Increment(ref _lastId);
            _wnioski[id] = new Wniosek(id, idKancelarii, kodTytulu.ToUpperInvariant(), dokumentXml, nazwaPliku, pdf);
            return id;
        }

        public void MarkDownloaded(int idWniosku) => _wnioski[idWniosku].Pobrano = true;

        public ValueTask DisposeAsync() => _app.DisposeAsync();

        private async Task HandleAsync(HttpContext context)
        {
            var request = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, CancellationToken.None);
            var call = request.Root!.Element(Soap + "Body")!.Elements().First();
            var operation = call.Name.LocalName;
            // The API version is the one in the address the client calls (…/epuService/1_7/EpuService).
            var version = Regex.Match(context.Request.Path.Value ?? string.Empty, @"/(\d+)_(\d+)/");
            var wersja = version.Success ? $"{version.Groups[1].Value}.{version.Groups[2].Value}" : null;
            var kancelaria = _kancelarie.Values.FirstOrDefault(x => x.Login == Text(call, "userName") && x.Password == Text(call, "password") && x.ApiKey == Text(call, "apiKey"));

            if (operation == "WersjaAPINoAuth")
            {
                await ReplyAsync(context, operation, wersja);
                return;
            }
            if (kancelaria is null)
            {
                if (operation == "WersjaAPI")
                    await FaultAsync(context, "Nieprawidłowy login, hasło lub klucz API.", null);
                else
                    await ReplyAsync(context, operation, Output("AuthenticationError", "Nieprawidłowy login, hasło lub klucz API."));
                return;
            }

            object result = operation switch
            {
                "WersjaAPI" => new object[] { wersja },
                "GetDataOdnotowania" => DataOdnotowania(kancelaria),
                "GetIdKancelarii" => Output("OK", null, new XElement(Dt + "idKancelarii", kancelaria.Id)),
                "ListaKancelariiKomoniczych" => Page(call, "listaKancelariiKomorniczych", _kancelarie.Values.OrderBy(x => x.Id).ToList(),
                    x => new XElement(Dt + "ListaKancelariiKomoniczychOutputElement", new XElement(Dt + "id", x.Id), new XElement(Dt + "nazwaKancelarii", x.Nazwa))),
                "ListaSprawKomornika" => Wnioski(call, kancelaria, null),
                "GetListaWnioskowEgzekucyjnych" => Wnioski(call, kancelaria, Int(call, "typ")),
                "ListaAdnotacjiKomorniczychVer2" => Adnotacje(call),
                "GetListaSprawZNakazem" => SprawyZNakazem(call),
                "ListaTresciNakazowPDFVer2" => TresciNakazowPoWnioskach(call, kancelaria),
                "ListaTresciNakazowPDFVer3" => TresciNakazowPoTytulach(call),
                "ListaWnioskowEgzekucyjnychPDFVer2" => WnioskiPdf(call, kancelaria),
                "SprawdzStatusCzynnosci" => StatusCzynnosci(call),
                "ZlozCzynnosciEgzekucyjne" => ZlozCzynnosci(call, kancelaria, podpisane: false),
                "ZlozCzynnosciEgzekucyjnePodpisane" => ZlozCzynnosci(call, kancelaria, podpisane: true),
                _ => null
            };

            if (result is SoapFault fault)
                await FaultAsync(context, fault.Text, fault.Detail);
            else if (result is object[] members)
                await ReplyAsync(context, operation, members);
            else
                context.Response.StatusCode = StatusCodes.Status404NotFound;
        }

        private static async Task ReplyAsync(HttpContext context, string operation, params object[] result)
        {
            var body = new XElement(Epu + (operation + "Response"), new XElement(Epu + (operation + "Result"),
                new XAttribute(XNamespace.Xmlns + "a", Dt.NamespaceName), result));
            await WriteAsync(context, StatusCodes.Status200OK, body);
        }

        private static async Task FaultAsync(HttpContext context, string text, XElement detail)
        {
            var fault = new XElement(Soap + "Fault",
                new XElement("faultcode", "s:Client"),
                new XElement("faultstring", new XAttribute(XNamespace.Xml + "lang", "pl-PL"), text),
                detail is null ? null : new XElement("detail", detail));
            await WriteAsync(context, StatusCodes.Status500InternalServerError, fault);
        }

        private static async Task WriteAsync(HttpContext context, int status, XElement body)
        {
            var envelope = new XDocument(new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "s", Soap.NamespaceName), new XElement(Soap + "Body", body)));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            await context.Response.WriteAsync(envelope.ToString(SaveOptions.DisableFormatting));
        }

        /// <summary>A SOAP fault whose detail is the contract <paramref name="name"/> holding <paramref name="members"/>.</summary>
        private static SoapFault Fault(string text, string name, params object[] members) =>
            new(text, new XElement(Dt + name, new XAttribute(XNamespace.Xmlns + "i", "http://www.w3.org/2001/XMLSchema-instance"), members));

        private static string Text(XElement parent, string name) =>
            parent.Elements().FirstOrDefault(x => x.Name.LocalName == name)?.Value;

        private static int? Int(XElement parent, string name) =>
            int.TryParse(Text(parent, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : null;

        /// <summary>The members of OutputData, in the contract's order, then those of the answer's own contract.</summary>
        private static object[] Output(string kod, string opis, params object[] members) =>
            new object[] { opis is null ? null : new XElement(Dt + "opis", opis), new XElement(Dt + "kod", kod) }.Concat(members).ToArray();

        /// <summary>One page (numbered from 1) of <paramref name="all"/>, with PageOutputData's counts.</summary>
        private static object[] Page<T>(XElement call, string listName, IReadOnlyList<T> all, Func<T, XElement> item)
        {
            var size = Int(call, "wielkoscStrony") is > 0 and var s ? s : 100;
            var page = Math.Max(Int(call, "numerStrony") ?? 1, 1);
            return Output("OK", null,
                new XElement(Dt + "iloscStron", (all.Count + size - 1) / size),
                new XElement(Dt + "liczbaWszystkichElementow", all.Count),
                new XElement(Dt + "numerStrony", page),
                new XElement(Dt + "wielkoscStrony", size),
                new XElement(Dt + listName, all.Skip((page - 1) * size).Take(size).Select(item)));
        }

        /// <summary>The noting date of the office's last accepted action; none yet is NotFound.</summary>
        private object[] DataOdnotowania(Kancelaria kancelaria)
        {
            var last = _czynnosci.Values.Where(x => x.IdKancelarii == kancelaria.Id && x.Przyjeta).OrderBy(x => x.Id).LastOrDefault();
            if (last is null)
                return Output("NotFound", "Brak odnotowanych czynności kancelarii.");

            return Output("OK", null,
                new XElement(Dt + "dataCzynnosci", last.DataOdnotowania),
                new XElement(Dt + "dataCzynnosciString", last.DataOdnotowania.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// The requests filed with the office: all (typ 0 or none), downloaded (1) or not downloaded (2).
        /// oznaczJakoPobrane marks the page sent as downloaded.
        /// </summary>
        private object[] Wnioski(XElement call, Kancelaria kancelaria, int? typ)
        {
            var wnioski = _wnioski.Values.Where(x => x.IdKancelarii == kancelaria.Id && (typ is null or 0 || x.Pobrano == (typ == 1))).OrderBy(x => x.Id).ToList();
            var result = Page(call, "listaSprawKomornika", wnioski, x => new XElement(Dt + "ListaSprawKomornikaOutputElement",
                new XElement(Dt + "czypobrano", x.Pobrano), new XElement(Dt + "dokumentXml", x.DokumentXml), new XElement(Dt + "id", x.Id)));
            if (Text(call, "oznaczJakoPobrane") == "true")
                foreach (var id in ((XElement)result.Last()).Elements().Select(x => (int)x.Element(Dt + "id")))
                    _wnioski[id].Pobrano = true;
            return result;
        }

        /// <summary>
        /// The actions filed on a clause, by any office: signed (typ 0), unsigned (1), rejected (2) or all (3).
        /// None is a fault whose detail says there are no documents.
        /// </summary>
        private object Adnotacje(XElement call)
        {
            var idKlauzuli = long.Parse(Text(call, "idKlauzuli"), CultureInfo.InvariantCulture);
            var typ = Int(call, "typ");
            var adnotacje = _czynnosci.Values.Where(x => x.IdKlauzuli == idKlauzuli && (typ == 3 || (typ == 2 ? !x.Przyjeta : x.Przyjeta && x.Podpisana == (typ == 0))))
                .OrderBy(x => x.Id).ToList();
            if (adnotacje.Count == 0)
                return Fault("Brak dokumentów", "OutputData", Output("NotFound", "Brak dokumentów", new XElement(Dt + "informacja", "Brak dokumentów spełniających zadane kryteria selekcji.")));

            return Page(call, "listaAdnotacjiKomorniczych", adnotacje, x => new XElement(Dt + "ListaAdnotacjiKomoniczychOutputElement",
                new XElement(Dt + "czyaktual", CzyAktualna(x)), new XElement(Dt + "dokumentXml", x.DokumentXml),
                new XElement(Dt + "id", x.Id), new XElement(Dt + "idKancelarii", x.IdKancelarii)));
        }

        /// <summary>An accepted action is current until the same office files a later accepted one on the clause.</summary>
        private bool CzyAktualna(Czynnosc czynnosc) =>
            czynnosc.Przyjeta && !_czynnosci.Values.Any(x => x.Przyjeta && x.IdKancelarii == czynnosc.IdKancelarii && x.IdKlauzuli == czynnosc.IdKlauzuli && x.Id > czynnosc.Id);

        private static IEnumerable<string> Values(XElement call, string parameter, string element)
        {
            var xml = Text(call, parameter);
            return string.IsNullOrEmpty(xml) ? Enumerable.Empty<string>() : XElement.Parse(xml).Descendants(element).Select(x => x.Value.ToUpperInvariant());
        }

        /// <summary>The orders asked for by title code (PH_KOD_TYTULU); a code with no order is left out.</summary>
        private object[] SprawyZNakazem(XElement call)
        {
            var nakazy = Values(call, "kodyTytulowXml", "PH_KOD_TYTULU").Select(x => _nakazy.GetValueOrDefault(x)).Where(x => x is not null);
            return Output("OK", null, new XElement(Dt + "listaSprawZNakazem", nakazy.Select(x => new XElement(Dt + "SprawaZNakazemOutputElement",
                new XElement(Dt + "dokumentXml", x.DokumentXml), new XElement(Dt + "kodTytulu", x.KodTytulu)))));
        }

        private Wniosek WniosekKancelarii(string id, Kancelaria kancelaria) =>
            int.TryParse(id, out var value) && _wnioski.TryGetValue(value, out var wniosek) && wniosek.IdKancelarii == kancelaria.Id ? wniosek : null;

        /// <summary>The PDFs of the orders that the office's requests (WN_NR_WNIOSKU) rest on; each item says its own error.</summary>
        private object[] TresciNakazowPoWnioskach(XElement call, Kancelaria kancelaria)
        {
            var items = Values(call, "idWnioskowEgzekucyjnych", "WN_NR_WNIOSKU").Select(id =>
            {
                var wniosek = WniosekKancelarii(id, kancelaria);
                var nakaz = wniosek is null ? null : _nakazy.GetValueOrDefault(wniosek.KodTytulu);
                return new XElement(Dt + "TrescNakazuPDFOutputElementVer2", Pdf(nakaz?.Pdf, nakaz is null ? $"Brak nakazu dla wniosku {id}." : null,
                    new XElement(Dt + "idKlauzuli", nakaz?.IdKlauzuli ?? 0), new XElement(Dt + "idWniosku", wniosek?.Id ?? 0), nakaz?.NazwaPliku));
            });
            return Output("OK", null, new XElement(Dt + "listaTresciNakazowPDFOutputElement", items));
        }

        /// <summary>The PDFs of the orders asked for by title (PH_TYTUL/PH_KOD_TYTULU).</summary>
        private object[] TresciNakazowPoTytulach(XElement call)
        {
            var items = Values(call, "daneTytulowWykonawczych", "PH_KOD_TYTULU").Select(kod =>
            {
                var nakaz = _nakazy.GetValueOrDefault(kod);
                return new XElement(Dt + "TrescNakazuPDFOutputElementVer3", Pdf(nakaz?.Pdf, nakaz is null ? $"Brak tytułu {kod}." : null,
                    new XElement(Dt + "idKlauzuli", nakaz?.IdKlauzuli ?? 0), new XElement(Dt + "kodZTytulu", kod), nakaz?.NazwaPliku));
            });
            return Output("OK", null, new XElement(Dt + "listaTresciNakazowPDFOutputElement", items));
        }

        /// <summary>The PDFs of the office's requests themselves.</summary>
        private object[] WnioskiPdf(XElement call, Kancelaria kancelaria)
        {
            var items = Values(call, "listaIdWnioskowEgzekucyjnychXml", "WN_NR_WNIOSKU").Select(id =>
            {
                var wniosek = WniosekKancelarii(id, kancelaria);
                return new XElement(Dt + "ListaWnioskowEgzekucyjnychPDFOutputElementVer2", Pdf(wniosek?.Pdf, wniosek is null ? $"Brak wniosku {id}." : null,
                    null, new XElement(Dt + "idWniosku", wniosek?.Id ?? 0), wniosek?.NazwaPliku));
            });
            return Output("OK", null, new XElement(Dt + "listaWnioskowEgzekucyjnychPDFOutputElement", items));
        }

        /// <summary>The members of a PDF item in the contracts' order (czyBlad, dokumentPdfBase64, the ids, nazwaPliku, opisBledu, wielkość).</summary>
        private static object[] Pdf(byte[] pdf, string blad, XElement id1, XElement id2, string nazwaPliku) => new object[]
        {
            new XElement(Dt + "czyBlad", blad is not null),
            pdf is null ? null : new XElement(Dt + "dokumentPdfBase64", Convert.ToBase64String(pdf)),
            id1, id2,
            nazwaPliku is null ? null : new XElement(Dt + "nazwaPliku", nazwaPliku),
            blad is null ? null : new XElement(Dt + "opisBledu", blad),
            new XElement(Dt + "wielkoscNiespakowanegoPliku", pdf?.Length ?? 0)
        };

        private object[] StatusCzynnosci(XElement call)
        {
            if (!_czynnosci.TryGetValue(Int(call, "id") ?? 0, out var czynnosc))
                return Output("NotFound", "Nie znaleziono czynności.");

            return Output("OK", null, new XElement(Dt + "czyaktual", CzyAktualna(czynnosc)),
                new XElement(Dt + "idKancelarii", czynnosc.IdKancelarii), new XElement(Dt + "status", czynnosc.Podpisana ? 1 : 0));
        }

        /// <summary>
        /// Files the CzynnoscEPU items of a CzynnosciEgzekucyjneEPU list. Each is kept with its own id and
        /// validated: its clause must be one of a registered order (602) and its bailiff the calling
        /// office (601). Some accepted is Created; none accepted is a fault carrying the results.
        /// </summary>
        private object ZlozCzynnosci(XElement call, Kancelaria kancelaria, bool podpisane)
        {
            XElement lista;
            try
            {
                lista = XElement.Parse(Text(call, "listaCzynnosciXml") ?? string.Empty);
            }
            catch (XmlException)
            {
                return Output("BadRequest", "Niepoprawny XML listy czynności.");
            }

            var items = lista.Elements().Where(x => x.Name.LocalName == "CzynnoscEPU").ToList();
            if (items.Count == 0)
                return Output("BadRequest", "Lista czynności jest pusta.");

            var wyniki = items.Select((item, index) =>
            {
                var klauzula = item.Elements().FirstOrDefault(x => x.Name.LocalName == "Klauzula");
                var idKlauzuli = long.TryParse(klauzula is null ? null : Text(klauzula, "IDKlauzuli"), out var value) ? value : 0;
                var komornik = item.Elements().FirstOrDefault(x => x.Name.LocalName == "Komornik")?.Attribute("ID")?.Value;
                var (kod, opis) = !_nakazy.Values.Any(x => x.IdKlauzuli == idKlauzuli) ? ("ValidationError", $"Nieznana klauzula {idKlauzuli}.")
                    : komornik != kancelaria.Id.ToString(CultureInfo.InvariantCulture) ? ("AuthorizationError", "Czynność innej kancelarii.")
                    : ("OK", null);
                var dataOdnotowania = DateTime.TryParse(Text(item, "DataOdnotowania"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var data) ? data : DateTime.Now;
                var czynnosc = new Czynnosc(Interlocked.Increment(ref _lastId), kancelaria.Id, idKlauzuli, item.ToString(SaveOptions.DisableFormatting), dataOdnotowania, podpisane, kod == "OK");
                _czynnosci[czynnosc.Id] = czynnosc;
                return new XElement(Dt + "ZlozCzynnosciEgzekucyjneOutputElement",
                    new XElement(Dt + "informacjaWalidacji", $"Czynność {index + 1}"),
                    new XElement(Dt + "kodWalidacji", kod),
                    new XElement(Dt + "liczbaPorzadkowa", index + 1),
                    opis is null ? null : new XElement(Dt + "opisWalidacji", opis),
                    new XElement(Dt + "status", czynnosc.Przyjeta),
                    new XElement(Dt + "id", czynnosc.Id));
            }).ToList();

            var przyjete = wyniki.Count(x => (bool)x.Element(Dt + "status"));
            var members = new object[] { new XElement(Dt + "oznaczeniePaczki", lista.Attribute("OznaczeniePaczki")?.Value), new XElement(Dt + "wynikiWalidacji", wyniki) };
            return przyjete == 0
                ? Fault("Żadna czynność nie przeszła walidacji.", "ZlozCzynnosciEgzekucyjneOutputData", Output("ValidationError", "Żadna czynność nie przeszła walidacji.", members))
                : Output("Created", $"Przyjęto {przyjete} z {wyniki.Count} czynności.", members);
        }

        private sealed record SoapFault(string Text, XElement Detail);

        private sealed record Kancelaria(int Id, string Nazwa, string Login, string Password, string ApiKey);

        private sealed record Nakaz(string KodTytulu, int IdKlauzuli, string DokumentXml, string NazwaPliku, byte[] Pdf);

        private sealed record Wniosek(int Id, int IdKancelarii, string KodTytulu, string DokumentXml, string NazwaPliku, byte[] Pdf)
        {
            public bool Pobrano { get; set; }
        }

        private sealed record Czynnosc(int Id, int IdKancelarii, long IdKlauzuli, string DokumentXml, DateTime DataOdnotowania, bool Podpisana, bool Przyjeta);
    }
}
