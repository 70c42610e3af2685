// Stand-in for the OGNIVO SOAP services (PutService, GetMessageService, GetNotificationService,
// ListService, DictionaryService, StructureMgmtService), which can't be reached from here. It
// answers the SOAP 1.1 calls the Ixnoria client makes on 127.0.0.1, from what it was sent: a put
// letter gets a message id, an accepting notification and the bank's answer to it; the lists and
// reads return those. Institutions and users are the ones registered with it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace OgnivoServer
{
    public sealed class OgnivoStandIn : IAsyncDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ns = "https://www.online.ognivo.pl";
        private static readonly XNamespace Pismo = "http://www.online.ognivo.pl";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        private const string Contracts = "http://schemas.datacontract.org/2004/07/";

        /// <summary>Notification type of an accepted letter.</summary>
        public const int Accepted = 10000;

        private readonly WebApplication _app;
        private readonly ConcurrentDictionary<long, Message> _sent = new();
        private readonly ConcurrentDictionary<long, Message> _received = new();
        private readonly ConcurrentDictionary<long, Notification> _notifications = new();
        private readonly ConcurrentDictionary<string, (int Type, string Name, string City)> _institutions = new();
        private readonly ConcurrentDictionary<string, bool> _users = new();
        private long _lastId;

        private OgnivoStandIn(WebApplication app)
        {
            _app = app;
        }

        public string BaseAddress => _app.Urls.First();

        public IReadOnlyCollection<Message> Sent => _sent.Values.ToArray();

        public static async Task<OgnivoStandIn> StartAsync()
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls("http://127.0.0.1:0");
            builder.Logging.ClearProviders();
            var app = builder.Build();
            var standIn = new OgnivoStandIn(app);
            app.MapPost("/{**path}", standIn.HandleAsync);
            await app.StartAsync();
            return standIn;
        }

        public void AddInstitution(string referenceNo, int institutionType, string name, string city) =>
            _institutions[referenceNo] = (institutionType, name, city);

        public void AddUser(string userReferenceNo) => _users[userReferenceNo] = true;

        public ValueTask DisposeAsync() => _app.DisposeAsync();

        private async Task HandleAsync(HttpContext context)
        {
            var request = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, CancellationToken.None);
            var call = request.Root!.Element(Soap + "Body")!.Elements().First();
            var operation = call.Name.LocalName;
            XElement[] result = operation switch
            {
                "PutMessage" => PutMessage(call),
                "GetNotificationList" => NotificationList(operation, "GetNotificationService", _sent.Values),
                "GetNotification" => GetNotification(operation, call),
                "GetNotificationListSelfService" => NotificationList(operation, "ListService", _received.Values),
                "GetNotificationSelfService" => GetNotification(operation, call),
                "GetMessageList" => DocumentList(operation, "GetMessageService", _received.Values.Where(x => !x.Read)),
                "GetMessage" => GetMessage(operation, call, markRead: true),
                "GetMessageListSelfService" => DocumentList(operation, "ListService", _received.Values.Where(x => x.Read)),
                "GetMessageSelfService" => GetMessage(operation, call, markRead: false),
                "GetSentMessageSelfService" => GetSentMessage(operation, call),
                "ListInstitutions" => ListInstitutions(call),
                "InstitutionHistoryGet" => History(operation, call, "InstitutionReferenceNo", _institutions.ContainsKey, -15),
                "UserHistoryGet" => History(operation, call, "UserReferenceNo", _users.ContainsKey, -18),
                _ => null
            };

            if (result is null)
            {
                context.Response.StatusCode = StatusCodes.Status404NotFound;
                return;
            }

            var response = new XDocument(new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "s", Soap.NamespaceName),
                new XElement(Soap + "Body", new XElement(Ns + (operation + "Response"), result))));
            context.Response.ContentType = "text/xml; charset=utf-8";
            await context.Response.WriteAsync(response.ToString(SaveOptions.DisableFormatting));
        }

        private static string Text(XElement call, string name) =>
            call.Elements().FirstOrDefault(x => x.Name.LocalName == name)?.Value;

        private static XElement Result(string operation, int code) => new(Ns + (operation + "Result"), code);

        /// <summary>
        /// The sender must be a registered institution and the letter's IdPisma new; the letter is
        /// accepted at once and the addressed bank answers it.
        /// </summary>
        private XElement[] PutMessage(XElement call)
        {
            var sender = Text(call, "Sender");
            XElement letter;
            try
            {
                letter = XElement.Parse(Text(call, "Document") ?? string.Empty);
            }
            catch (System.Xml.XmlException)
            {
                return new[] { Result("PutMessage", -69) };
            }

            var idPisma = letter.Descendants().FirstOrDefault(x => x.Name.LocalName == "IdPisma")?.Value;
            if (!IsSigned(Text(call, "Document")))
                return new[] { Result("PutMessage", -101) };
            if (string.IsNullOrEmpty(sender) || !_institutions.ContainsKey(sender))
                return new[] { Result("PutMessage", -15) };
            if (string.IsNullOrEmpty(idPisma) || _sent.Values.Any(x => x.IdPisma == idPisma))
                return new[] { Result("PutMessage", -64) };

            var typPisma = letter.Descendants().FirstOrDefault(x => x.Name.LocalName == "TypPisma")?.Value;
            var sent = new Message(Interlocked.Increment(ref _lastId), idPisma, sender, letter.ToString(SaveOptions.DisableFormatting), DateTime.Now);
            _sent[sent.Id] = sent;
            var notificationId = Interlocked.Increment(ref _lastId);
            _notifications[notificationId] = new Notification(notificationId, idPisma, Accepted, $"Pismo {idPisma} przyjęte.", DateTime.Now);
            sent.NotificationId = notificationId;

            var answerId = Guid.NewGuid().ToString();
            var answerType = int.TryParse(typPisma, out var type) ? (type + 100).ToString(CultureInfo.InvariantCulture) : string.Empty;
            var answer = new XElement(Pismo + "Pismo",
                new XElement(Pismo + "IdPisma", answerId),
                new XElement(Pismo + "IdPismaPowiazanego", idPisma),
                new XElement(Pismo + "TypPisma", answerType));
            var received = new Message(Interlocked.Increment(ref _lastId), answerId, sender, answer.ToString(SaveOptions.DisableFormatting), DateTime.Now);
            _received[received.Id] = received;

            return new[] { Result("PutMessage", 0), new XElement(Ns + "MessageId", sent.Id) };
        }

        /// <summary>
        /// The letter must carry a valid enveloped XML signature made with the certificate in it.
        /// </summary>
        private static bool IsSigned(string document)
        {
            var xml = new System.Xml.XmlDocument { PreserveWhitespace = true };
            xml.LoadXml(document);
            var signature = xml.GetElementsByTagName("Signature", System.Security.Cryptography.Xml.SignedXml.XmlDsigNamespaceUrl);
            if (signature.Count != 1)
                return false;

            var signedXml = new System.Security.Cryptography.Xml.SignedXml(xml);
            signedXml.LoadXml((System.Xml.XmlElement)signature[0]!);
            var certificate = signedXml.KeyInfo.OfType<System.Security.Cryptography.Xml.KeyInfoX509Data>().SelectMany(x => x.Certificates.Cast<System.Security.Cryptography.X509Certificates.X509Certificate2>()).FirstOrDefault();
            return certificate is not null && signedXml.CheckSignature(certificate, verifySignatureOnly: true);
        }

        private XElement[] NotificationList(string operation, string contractNamespace, IEnumerable<Message> messages)
        {
            XNamespace item = Contracts + contractNamespace;
            XNamespace members = Contracts + "GetNotificationService";
            var list = messages.Where(x => x.NotificationId.HasValue).Select(x => _notifications[x.NotificationId!.Value])
                .Select(x => new XElement(item + "NotificationList",
                    new XElement(members + "NotificationDate", x.Date),
                    new XElement(members + "NotificationId", x.Id),
                    new XElement(members + "NotificationType", x.Type),
                    new XElement(members + "idPisma", x.IdPisma)));
            return new[] { Result(operation, 0), new XElement(Ns + "NotificationList", list), new XElement(Ns + "EndOfList", true) };
        }

        private XElement[] GetNotification(string operation, XElement call)
        {
            if (!long.TryParse(Text(call, "NotificationId"), out var id) || !_notifications.TryGetValue(id, out var notification))
                return new[] { Result(operation, -10) };

            var text = new XElement(Pismo + "Notyfikacja", new XElement(Pismo + "Komunikat", notification.Text));
            return new[] { Result(operation, 0), new XElement(Ns + "Notification", text.ToString(SaveOptions.DisableFormatting)) };
        }

        private static XElement[] DocumentList(string operation, string contractNamespace, IEnumerable<Message> messages)
        {
            XNamespace item = Contracts + contractNamespace;
            XNamespace members = Contracts + "GetMessageService";
            var list = messages.Select(x => new XElement(item + "DocumentList",
                new XElement(members + "DocumentDate", x.Date),
                new XElement(members + "DocumentId", x.Id),
                new XElement(members + "idPisma", x.IdPisma)));
            return new[] { Result(operation, 0), new XElement(Ns + "DocumentList", list), new XElement(Ns + "EndOfList", true) };
        }

        /// <summary>
        /// An answer already read is refused by GetMessage (-106) and served by the self-service read.
        /// </summary>
        private XElement[] GetMessage(string operation, XElement call, bool markRead)
        {
            if (!long.TryParse(Text(call, "DocumentId"), out var id) || !_received.TryGetValue(id, out var message))
                return new[] { Result(operation, -10) };
            if (markRead && message.Read)
                return new[] { Result(operation, -106) };

            message.Read |= markRead;
            return new[] { Result(operation, 0), new XElement(Ns + "Document", message.Document) };
        }

        private XElement[] GetSentMessage(string operation, XElement call)
        {
            if (!long.TryParse(Text(call, "DocumentId"), out var id) || !_sent.TryGetValue(id, out var message))
                return new[] { Result(operation, -10) };

            return new[] { Result(operation, 0), new XElement(Ns + "Document", message.Document) };
        }

        private XElement[] ListInstitutions(XElement call)
        {
            XNamespace dto = Contracts + "DictionaryService";
            var type = int.TryParse(Text(call, "institutionType"), out var value) ? value : (int?)null;
            var list = _institutions.Where(x => type is null || x.Value.Type == type).OrderBy(x => x.Key)
                .Select(x => new XElement(dto + "InstitutionWithAddressDto",
                    new XElement(dto + "Address", new XElement(dto + "City", x.Value.City)),
                    new XElement(dto + "Name", x.Value.Name),
                    new XElement(dto + "ReferenceNo", x.Key),
                    new XElement(dto + "Status", "Aktywna")));
            return new[] { Result("ListInstitutions", 0), new XElement(Ns + "Institutions", new XAttribute(XNamespace.Xmlns + "i", Xsi.NamespaceName), list) };
        }

        /// <summary>
        /// The history of a registered institution or user; the dates must be in order (-50).
        /// </summary>
        private static XElement[] History(string operation, XElement call, string referenceName, Func<string, bool> known, int unknownCode)
        {
            var from = Text(call, "DateFrom");
            var to = Text(call, "DateTo");
            if (!string.IsNullOrEmpty(from) && !string.IsNullOrEmpty(to) && DateTime.Parse(to, CultureInfo.InvariantCulture) < DateTime.Parse(from, CultureInfo.InvariantCulture))
                return new[] { Result(operation, -50) };

            var reference = Text(call, referenceName);
            return new[] { Result(operation, reference is not null && known(reference) ? 0 : unknownCode) };
        }

        public sealed class Message
        {
            public Message(long id, string idPisma, string institution, string document, DateTime date)
            {
                Id = id;
                IdPisma = idPisma;
                Institution = institution;
                Document = document;
                Date = date;
            }

            public long Id { get; }
            public string IdPisma { get; }
            public string Institution { get; }
            public string Document { get; }
            public DateTime Date { get; }
            public bool Read { get; set; }
            public long? NotificationId { get; set; }
        }

        private sealed record Notification(long Id, string IdPisma, int Type, string Text, DateTime Date);
    }
}
