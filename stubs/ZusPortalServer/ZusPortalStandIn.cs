// Stand-in for the ZUS PUE web portal (www.zus.pl/portal), which can't be reached from here. It
// serves the pages and JSON calls of the Zusilla client on 127.0.0.1, computed from what it is
// sent: a login against the accounts registered with it, the role of the session kept in a cookie,
// and a mailbox where signing a certificate (poświadczenie) delivers its document, which can then
// be exported, downloaded and archived. The documents are the ones registered with it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace ZusPortalServer
{
    public sealed class ZusPortalStandIn : IAsyncDisposable
    {
        private const string SessionCookie = "JSESSIONID";
        private const string Portal = "/portal";

        private readonly WebApplication _app;
        private readonly ConcurrentDictionary<string, string> _accounts = new();
        private readonly ConcurrentDictionary<string, string> _sessionRoles = new();
        private readonly ConcurrentDictionary<string, Document> _documents = new();
        private readonly ConcurrentDictionary<string, string> _exported = new();
        private int _lastId;

        private ZusPortalStandIn(WebApplication app)
        {
            _app = app;
        }

        public string BaseAddress => _app.Urls.First();

        /// <summary>Documents that were downloaded, by name.</summary>
        public IReadOnlyCollection<string> Downloaded => _documents.Values.Where(x => x.Downloaded).Select(x => x.Name).ToArray();

        public IReadOnlyCollection<string> Archived => _documents.Values.Where(x => x.Archived).Select(x => x.Name).ToArray();

        public static async Task<ZusPortalStandIn> StartAsync()
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls("http://127.0.0.1:0");
            builder.Logging.ClearProviders();
            var app = builder.Build();
            var standIn = new ZusPortalStandIn(app);
            standIn.Map(app);
            await app.StartAsync();
            return standIn;
        }

        public void AddAccount(string login, string password) => _accounts[login] = password;

        /// <summary>
        /// A certificate waiting to be signed; signing it delivers the document.
        /// </summary>
        public void AddDocument(string name, byte[] content)
        {
            var id = Interlocked.Increment(ref _lastId);
            var document = new Document($"POSW{id}_R{id}", $"DOK{id}&{Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(name))}_R{id}", name, content);
            _documents[document.CertificateId] = document;
        }

        public ValueTask DisposeAsync() => _app.DisposeAsync();

        private void Map(WebApplication app)
        {
            app.MapGet(Portal + "/logowanie.npi", () => Page(null));
            app.MapPost(Portal + "/riu/riuZalogujLoginHaslo.npi", (Func<HttpContext, Task<IResult>>)Login);
            app.MapGet(Portal + "/index.npi", (HttpContext c) => Session(c) is null ? Results.Redirect(Portal + "/logowanie.npi") : Page("index"));
            foreach (var (page, role) in new[] { ("obszar-ogolny", "Ogolna"), ("obszar-ubezpieczonego", "Ubezpieczony"), ("obszar-swiadczeniobiorcy", "Swiadczeniobiorca"), ("obszar-platnika", "Platnik"), ("obszar-komornika", "Komornik") })
                app.MapGet($"{Portal}/{page}.npi", (HttpContext c) => InRole(c) == role ? Page(role) : Results.StatusCode(StatusCodes.Status403Forbidden));
            app.MapPost(Portal + "/riu/riuKontekstyPrzywrocRole.npi", (HttpContext c) => RoleAnswer(c, null));
            app.MapPost(Portal + "/riu/riuKontekstyZmienRole.npi", (Func<HttpContext, Task<IResult>>)(async c => RoleAnswer(c, (await c.Request.ReadFormAsync())["rola"])));
            app.MapPost(Portal + "/getCurrencyParams.npi", (HttpContext c) => InRole(c) is null ? Results.StatusCode(StatusCodes.Status403Forbidden) : Results.Ok());
            app.MapPost(Portal + "/inactiveSessionServletCheck", (HttpContext c) => Results.Json(new { answer = Session(c) is null ? "nieNadawa" : "nadawa", leftSeconds = 1800 }));
            app.MapPost(Portal + "/pobierzInformacje.npi", (HttpContext c) => InRole(c) is null ? Results.StatusCode(StatusCodes.Status403Forbidden)
                : Results.Json(new { zle = 0, wiad = 0, kom = 0, dok = _documents.Values.Count(x => !x.Signed) }));
            app.MapPost(Portal + "/obw/poswiadczenia/filter.npi", (Func<HttpContext, Task<IResult>>)(async c => await Page(c, _documents.Values.Where(x => !x.Signed).Select(x => (object)new Dictionary<string, object> { ["id.fullId"] = x.CertificateId }))));
            app.MapPost(Portal + "/obw/dokumentyPrzychodzace/filter.npi", (Func<HttpContext, Task<IResult>>)(async c => await Page(c, _documents.Values.Where(x => x.Signed && !x.Archived).Select(x => (object)new Dictionary<string, object> { ["id.fullId"] = x.DocumentId, ["czyArchiwalny"] = false }))));
            app.MapPost(Portal + "/obw/poswiadczenia/validateUPD.npi", (HttpContext c) => InRole(c) is null ? Results.StatusCode(StatusCodes.Status403Forbidden) : Results.Ok());
            app.MapPost(Portal + "/obw/poswiadczenia/obwPodpiszPoswiadczeniaProfilemPue.npi", (Func<HttpContext, Task<IResult>>)(async c => await Sign(c)));
            app.MapPost(Portal + "/obw/dokumentyPrzychodzace/eksportuj.npi", (Func<HttpContext, Task<IResult>>)(async c => await Export(c)));
            app.MapPost(Portal + "/downloadFile.npi", (HttpContext c) => Download(c));
            app.MapPost(Portal + "/obw/dokumentyPrzychodzace/przeniesDoArchiwum.npi", (Func<HttpContext, Task<IResult>>)(async c => await Archive(c)));
            app.MapPost(Portal + "/riu/riuWylogujPUE.npi", (HttpContext c) => { if (Session(c) is { } s) _sessionRoles.TryRemove(s, out _); return Results.Ok(); });
        }

        private static IResult Page(string area)
        {
            // The area pages carry the session check value in a JSON script, first attribute the type.
            var script = area is null ? string.Empty : $"<script type=\"application/json\" data-verify=\"{Guid.NewGuid():N}\"></script>";
            return Results.Content($"<html><head><title>PUE ZUS</title></head><body><div id=\"Tabsy\"></div>{script}</body></html>", "text/html; charset=utf-8");
        }

        private static IResult LoginPage(string warning) => Results.Content(
            $"<html><body><div id=\"Tabsy\"><div class=\"txtRed\"><span class=\"PochodneSB\">{System.Net.WebUtility.HtmlEncode(warning)}</span></div></div></body></html>",
            "text/html; charset=utf-8");

        private async Task<IResult> Login(HttpContext context)
        {
            var form = await context.Request.ReadFormAsync();
            if (!_accounts.TryGetValue(form["login"].ToString(), out var password) || password != form["haslo"])
                return LoginPage("Wprowadzone dane są nieprawidłowe");

            var session = Guid.NewGuid().ToString("N");
            _sessionRoles[session] = "Komornik";
            context.Response.Cookies.Append(SessionCookie, session, new CookieOptions { Path = Portal });
            return Results.Redirect(Portal + "/index.npi");
        }

        private string Session(HttpContext context) =>
            context.Request.Cookies.TryGetValue(SessionCookie, out var session) && _sessionRoles.ContainsKey(session) ? session : null;

        /// <summary>
        /// The role the session is in, when the request carries that role's cookie.
        /// </summary>
        private string InRole(HttpContext context)
        {
            var session = Session(context);
            if (session is null)
                return null;

            var role = _sessionRoles[session];
            return context.Request.Cookies.TryGetValue(RoleCookie(session), out var value) && value == role ? role : null;
        }

        private static string RoleCookie(string session) => "role" + session.Substring(0, 8);

        private IResult RoleAnswer(HttpContext context, string newRole)
        {
            var session = Session(context);
            if (session is null)
                return Results.StatusCode(StatusCodes.Status403Forbidden);
            if (newRole is not null)
                _sessionRoles[session] = newRole;

            return Results.Json(new { cookieHash = RoleCookie(session), role = _sessionRoles[session], cookieExpiryTime = 1800, redirectUrl = Portal + "/index.npi" });
        }

        private async Task<IResult> Page(HttpContext context, IEnumerable<object> items)
        {
            if (InRole(context) is null)
                return Results.StatusCode(StatusCodes.Status403Forbidden);

            var form = await context.Request.ReadFormAsync();
            var start = int.TryParse(form["start"], out var s) ? s : 0;
            var count = int.TryParse(form["count"], out var n) ? n : 25;
            var all = items.ToArray();
            return Results.Json(new { items = all.Skip(start).Take(count), numRows = all.Length, identifier = "id.fullId" });
        }

        private async Task<IResult> Sign(HttpContext context)
        {
            if (InRole(context) is null)
                return Results.StatusCode(StatusCodes.Status403Forbidden);

            var ids = (await context.Request.ReadFormAsync())["ids"].ToString().Split(';', StringSplitOptions.RemoveEmptyEntries);
            var signed = ids.Count(id => _documents.TryGetValue(id, out var document) && !document.Signed && (document.Signed = true));
            return Results.Json(new { wykonano = signed > 0, liczbaSukces = signed, liczbaNiepowodzenie = ids.Length - signed });
        }

        private Document Delivered(string documentId) => _documents.Values.FirstOrDefault(x => x.Signed && x.DocumentId == documentId);

        private async Task<IResult> Export(HttpContext context)
        {
            var session = Session(context);
            var document = Delivered((await context.Request.ReadFormAsync())["ids"]);
            if (InRole(context) is null || document is null)
                return Results.StatusCode(StatusCodes.Status403Forbidden);

            _exported[session] = document.CertificateId;
            return Results.Ok();
        }

        private IResult Download(HttpContext context)
        {
            var session = Session(context);
            if (InRole(context) is null || session is null || !_exported.TryRemove(session, out var certificateId))
                return Results.StatusCode(StatusCodes.Status403Forbidden);

            var document = _documents[certificateId];
            document.Downloaded = true;
            context.Response.Headers.ContentDisposition = $"attachment; filename=\"{document.Name}\"";
            return Results.Bytes(document.Content, "application/zip");
        }

        private async Task<IResult> Archive(HttpContext context)
        {
            if (InRole(context) is null)
                return Results.StatusCode(StatusCodes.Status403Forbidden);

            var ids = (await context.Request.ReadFormAsync())["ids"].ToString().Split(';', StringSplitOptions.RemoveEmptyEntries);
            var moved = ids.Select(Delivered).Count(x => x is not null && !x.Archived && (x.Archived = true));
            return Results.Json(new { komunikat = $"Przeniesiono do archiwum: {moved}." });
        }

        private sealed class Document
        {
            public Document(string certificateId, string documentId, string name, byte[] content)
            {
                CertificateId = certificateId;
                DocumentId = documentId;
                Name = name;
                Content = content;
            }

            public string CertificateId { get; }
            public string DocumentId { get; }
            public string Name { get; }
            public byte[] Content { get; }
            public bool Signed { get; set; }
            public bool Downloaded { get; set; }
            public bool Archived { get; set; }
        }
    }
}
