// Stand-in for the ALBENIX HUB REST services (auth nonce/token, invoice write, invoice read, registry read),
// written from the calls of 023 (AlbenixConnectionsService, InvoicesV2Api, WriteInvoicesApi). Loopback only.
// One listener serves all four services under /auth/api, /write/api, /read/api, /registry/api, or by their host names
// (b2b-auth-service, b2bwrite-api, b2bread-api, registry-read .hub-provider.example, or the test and demo modes' names
// ending in -test, mapped to 127.0.0.1; https on port 443).
// Store (a folder): invoices/<hubId>.json (record), .content (file), .att/<name> (attachments), messages/<hubId>/<name>;
// an incoming invoice is an XML file put into inbox/<recipient id>/[<flow type>/], taken into the store at the next list call;
// its messages are files put into messages/<hubId or file name>/.
// The Albenix signature service (signature-write-api, or /signature/api) is the signing stand-in at "signatureUrl"
// (stubs/Servers/Signers): its calls are passed on to it.
// Settings (hub-settings.json in the store): accounts with user, secret, idFiscale and their companies and offices.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs.Servers.Hub
{
    public class HubOffice { public string id; public string descrizione; }
    public class HubCompany { public string codiceFiscale; public string partitaIva; public string ragioneSociale; public List<HubOffice> uffici = new List<HubOffice>(); }
    public class HubAccount { public string user; public string secret; public string idFiscale; public List<HubCompany> companies = new List<HubCompany>(); }
    public class HubSettings { public List<HubAccount> accounts = new List<HubAccount>(); public int tokenLifetimeSeconds = 600; public int maxPageSize = 1000; public string signatureUrl; }

    public class HubRecord
    {
        public string hubId, ownerId, senderId, recipientId, transmitterId, flowType, fileName, docDate, currentStatusName, batchId, annotation, rejectReason;
        public bool active, downloadConfirmed;
        public long lastTimestamp;
        public Dictionary<string, string> extraData;
    }

    public class HubServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string store;
        private readonly object sync = new object();
        private readonly Dictionary<string, string> nonces = new Dictionary<string, string>();
        private readonly Dictionary<string, Tuple<HubAccount, DateTime>> tokens = new Dictionary<string, Tuple<HubAccount, DateTime>>();
        private long clock;
        public HubSettings Settings { get; private set; }
        public int TokensIssued { get { lock (sync) return issued; } }
        private int issued;
        public string BaseUrl { get; private set; }

        public HubServer(string storeFolder, int port, bool https = false)
        {
            store = storeFolder;
            Directory.CreateDirectory(Path.Combine(store, "invoices"));
            Directory.CreateDirectory(Path.Combine(store, "inbox"));
            Directory.CreateDirectory(Path.Combine(store, "messages"));
            Settings = JsonConvert.DeserializeObject<HubSettings>(File.ReadAllText(Path.Combine(store, "hub-settings.json")));
            BaseUrl = (https ? "https" : "http") + "://127.0.0.1:" + port + "/";
            // https: Mono's HttpListener takes the certificate from ~/.config/.mono/httplistener/<port>.cer and <port>.pvk
            listener.Prefixes.Add(https ? "https://*:" + port + "/" : BaseUrl);
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public static void Main(string[] args)
        {
            using (var server = new HubServer(args[0], int.Parse(args[1]), args.Length > 2 && args[2] == "https"))
            {
                Console.WriteLine("HUB stand-in on " + server.BaseUrl + " store " + args[0]);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        /// <summary>Forgets the issued tokens (as a token expiry on the server would).</summary>
        public void ExpireTokens() { lock (sync) tokens.Clear(); }

        public void Dispose() { try { listener.Stop(); listener.Close(); } catch { } }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                try { Handle(ctx); }
                catch (HubError e) { Reply(ctx, e.Status, new JObject { ["error"] = e.Message }); }
                catch (Exception e) { Reply(ctx, 500, new JObject { ["error"] = e.Message }); }
            }
        }

        private class HubError : Exception { public int Status; public HubError(int s, string m) : base(m) { Status = s; } }

        private void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            // called by the service's own host name (*.hub-provider.example mapped to 127.0.0.1): the host names the service
            string service;
            if (Hosts.TryGetValue(Regex.Replace(ctx.Request.Url.Host.Split('.')[0], "-test$", ""), out service))
                path = service + path;
            string method = ctx.Request.HttpMethod;
            string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
            var q = ctx.Request.QueryString;
            if (path.StartsWith("/signature/api/"))
            {
                // the signing stand-in asks this server whether the token is valid: the call goes on from another thread
                ThreadPool.QueueUserWorkItem(_ => Forward(ctx, Settings.signatureUrl + path.Substring("/signature/api".Length), body));
                return;
            }
            Match m;
            lock (sync)
            {
                if (method == "POST" && path == "/auth/api/v3/nonce")
                {
                    string id = (string)JObject.Parse(body)["id"];
                    if (Account(id) == null) throw new HubError(401, "utente sconosciuto");
                    string nonce = Guid.NewGuid().ToString("N");
                    nonces[id] = nonce;
                    Reply(ctx, 200, new JObject { ["nonce"] = nonce });
                    return;
                }
                if (method == "POST" && path == "/auth/api/v3/token")
                {
                    var req = JObject.Parse(body);
                    string id = (string)req["id"], digest = (string)req["digest"];
                    var account = Account(id);
                    string nonce;
                    if (account == null || !nonces.TryGetValue(id, out nonce)) throw new HubError(401, "nonce non richiesto");
                    nonces.Remove(id);
                    if (digest != Sha256(Sha256(account.user.ToLowerInvariant() + account.secret.ToLowerInvariant()) + nonce))
                        throw new HubError(401, "digest non valido");
                    string token = Guid.NewGuid().ToString("N");
                    issued++;
                    tokens[token] = Tuple.Create(account, DateTime.UtcNow.AddSeconds(Settings.tokenLifetimeSeconds));
                    Reply(ctx, 200, new JObject { ["token"] = token });
                    return;
                }

                var caller = Caller(ctx);
                if (method == "GET" && path == "/registry/api/v1/companies")
                {
                    string managerId = q["managerId"];
                    var list = caller.companies.Where(c => managerId == null || managerId == caller.idFiscale || c.codiceFiscale == managerId || c.partitaIva == managerId);
                    Reply(ctx, 200, JArray.FromObject(list));
                    return;
                }
                if (method == "POST" && path == "/write/api/v2/invoices")
                {
                    var req = JObject.Parse(body);
                    string sender = (string)req["senderId"];
                    if (Company(caller, sender) == null) throw new HubError(400, "mittente non gestito dall'account: " + sender);
                    if (string.IsNullOrEmpty((string)req["fileName"]) || string.IsNullOrEmpty((string)req["flowType"])) throw new HubError(400, "fileName e flowType obbligatori");
                    var rec = new HubRecord
                    {
                        hubId = Guid.NewGuid().ToString(), ownerId = Company(caller, sender).codiceFiscale, senderId = sender,
                        recipientId = (string)req["recipientId"], transmitterId = (string)req["transmitterId"], flowType = (string)req["flowType"],
                        fileName = (string)req["fileName"], batchId = (string)req["batchId"], annotation = (string)req["annotation"],
                        extraData = req["extraData"]?.ToObject<Dictionary<string, string>>(), active = true, currentStatusName = "INVIATA",
                        docDate = DateTime.Today.ToString("yyyy-MM-dd")
                    };
                    File.WriteAllBytes(RecordPath(rec.hubId, ".content"), Convert.FromBase64String((string)req["content"]));
                    foreach (var att in (req["attachments"] as JArray) ?? new JArray())
                    {
                        Directory.CreateDirectory(RecordPath(rec.hubId, ".att"));
                        File.WriteAllBytes(Path.Combine(RecordPath(rec.hubId, ".att"), Path.GetFileName((string)att["fileName"])), Convert.FromBase64String((string)att["content"]));
                    }
                    Save(rec);
                    Reply(ctx, 200, new JObject { ["hubId"] = rec.hubId });
                    return;
                }
                if (method == "POST" && (m = Regex.Match(path, "^/write/api/v2/invoices/([^/]+)/(accept|reject)$")).Success)
                {
                    var rec = Owned(caller, m.Groups[1].Value);
                    if (rec.active) throw new HubError(400, "solo le fatture ricevute si accettano o rifiutano");
                    rec.currentStatusName = m.Groups[2].Value == "accept" ? "ACCETTATA" : "RIFIUTATA";
                    if (m.Groups[2].Value == "reject") rec.rejectReason = (string)JObject.Parse(body)["reason"];
                    Save(rec);
                    Reply(ctx, 200, new JObject());
                    return;
                }
                if (method == "GET" && path == "/read/api/v2/invoices")
                {
                    Ingest();
                    string owner = (q["ownerId"] ?? "").Replace("-ALL", "");
                    if (Company(caller, owner) == null) throw new HubError(403, "azienda non gestita: " + owner);
                    long from = long.Parse(q["lastTimestampFrom"] ?? "0");
                    int size = Math.Min(Settings.maxPageSize, int.Parse(q["size"] ?? "1000")), start = int.Parse(q["continuationToken"] ?? "0");
                    var all = Records().Where(r => r.ownerId == owner && r.lastTimestamp >= from).OrderBy(r => r.lastTimestamp).ToList();
                    var page = all.Skip(start).Take(size).ToList();
                    bool hasNext = start + page.Count < all.Count;
                    var list = new JArray(page.Select(r => new JObject
                    {
                        ["hubId"] = r.hubId, ["flowType"] = r.flowType, ["lastTimestamp"] = r.lastTimestamp, ["docDate"] = r.docDate,
                        ["currentStatusName"] = r.currentStatusName, ["fileName"] = r.fileName, ["active"] = r.active,
                        ["senderId"] = r.senderId, ["recipientId"] = r.recipientId
                    }));
                    Reply(ctx, 200, new JObject
                    {
                        ["content"] = new JObject { ["invoiceList"] = list },
                        ["page"] = new JObject { ["hasNext"] = hasNext, ["continuationToken"] = hasNext ? (start + page.Count).ToString() : null }
                    });
                    return;
                }
                if ((m = Regex.Match(path, "^/read/api/v2/invoices/([^/]+)/(download|original|messages|confirm-download)$")).Success)
                {
                    var rec = Owned(caller, m.Groups[1].Value);
                    switch (m.Groups[2].Value)
                    {
                        case "download":
                            if (q["format"] != null && q["format"] != "XML") throw new HubError(400, "formato non disponibile: " + q["format"]);
                            ReplyBytes(ctx, File.ReadAllBytes(RecordPath(rec.hubId, ".content")));
                            return;
                        case "original":
                            Reply(ctx, 200, new JObject { ["file"] = Convert.ToBase64String(File.ReadAllBytes(RecordPath(rec.hubId, ".content"))), ["fileName"] = rec.fileName });
                            return;
                        case "messages":
                            var msgs = new[] { rec.hubId, rec.fileName }.Select(n => Path.Combine(store, "messages", n)).Where(Directory.Exists).SelectMany(Directory.GetFiles).OrderBy(f => f);
                            Reply(ctx, 200, new JObject { ["messages"] = new JArray(msgs.Select(f => new JObject { ["name"] = Path.GetFileName(f), ["content"] = Convert.ToBase64String(File.ReadAllBytes(f)) })) });
                            return;
                        default:
                            if (method != "POST") break;
                            rec.downloadConfirmed = true;
                            Save(rec, false);
                            Reply(ctx, 200, new JObject());
                            return;
                    }
                }
                throw new HubError(404, "risorsa sconosciuta: " + method + " " + path);
            }
        }

        private static readonly Dictionary<string, string> Hosts = new Dictionary<string, string> {
            { "b2b-auth-service", "/auth" }, { "b2bread-api", "/read" }, { "b2bwrite-api", "/write" }, { "registry-read", "/registry" }, { "signature-write-api", "/signature" } };

        private static void Forward(HttpListenerContext ctx, string url, string body)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = ctx.Request.HttpMethod;
                request.ContentType = ctx.Request.ContentType;
                request.Headers["Authorization"] = ctx.Request.Headers["Authorization"];
                if (body.Length > 0)
                    using (var writer = new StreamWriter(request.GetRequestStream())) writer.Write(body);
                HttpWebResponse response;
                try { response = (HttpWebResponse)request.GetResponse(); }
                catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
                using (response)
                using (var data = new MemoryStream())
                {
                    response.GetResponseStream().CopyTo(data);
                    ctx.Response.StatusCode = (int)response.StatusCode;
                    ctx.Response.ContentType = response.ContentType;
                    ctx.Response.ContentLength64 = data.Length;
                    ctx.Response.OutputStream.Write(data.ToArray(), 0, (int)data.Length);
                    ctx.Response.Close();
                }
            }
            catch (Exception e) { Reply(ctx, 502, new JObject { ["error"] = e.Message }); }
        }

        private HubAccount Account(string user) { return Settings.accounts.FirstOrDefault(a => string.Equals(a.user, user, StringComparison.OrdinalIgnoreCase)); }

        private HubAccount Caller(HttpListenerContext ctx)
        {
            string auth = ctx.Request.Headers["Authorization"] ?? "";
            Tuple<HubAccount, DateTime> t;
            if (!auth.StartsWith("Bearer ") || !tokens.TryGetValue(auth.Substring(7), out t) || t.Item2 < DateTime.UtcNow)
                throw new HubError(401, "token mancante o scaduto");
            return t.Item1;
        }

        private static HubCompany Company(HubAccount a, string id)
        {
            if (string.IsNullOrEmpty(id)) return null;
            string bare = id.StartsWith("IT") && id.Length == 13 ? id.Substring(2) : id;
            return a.companies.FirstOrDefault(c => c.codiceFiscale == id || c.partitaIva == id || c.partitaIva == bare);
        }

        private HubRecord Owned(HubAccount caller, string hubId)
        {
            if (!File.Exists(RecordPath(hubId, ".json"))) throw new HubError(404, "fattura sconosciuta: " + hubId);
            var rec = JsonConvert.DeserializeObject<HubRecord>(File.ReadAllText(RecordPath(hubId, ".json")));
            if (Company(caller, rec.ownerId) == null) throw new HubError(403, "fattura di un'altra azienda");
            return rec;
        }

        private string RecordPath(string hubId, string ext)
        {
            if (hubId.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || hubId.Contains("..")) throw new HubError(400, "hubId non valido");
            return Path.Combine(store, "invoices", hubId + ext);
        }

        private void Save(HubRecord rec, bool changed = true)
        {
            if (changed)
                rec.lastTimestamp = clock = Math.Max(clock + 1, (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds);
            File.WriteAllText(RecordPath(rec.hubId, ".json"), JsonConvert.SerializeObject(rec));
        }

        private IEnumerable<HubRecord> Records()
        {
            return Directory.GetFiles(Path.Combine(store, "invoices"), "*.json").Select(f => JsonConvert.DeserializeObject<HubRecord>(File.ReadAllText(f)));
        }

        /// <summary>Takes the invoices put into inbox/&lt;recipient&gt;/[&lt;flow&gt;/] into the store as received (passive) invoices, flow SDI when not given.</summary>
        public void Ingest()
        {
            lock (sync)
            foreach (var dir in Directory.GetDirectories(Path.Combine(store, "inbox")))
                foreach (var file in Directory.GetFiles(dir, "*", SearchOption.AllDirectories).OrderBy(f => f))
                {
                    string parent = Path.GetDirectoryName(file);
                    var rec = new HubRecord
                    {
                        hubId = Guid.NewGuid().ToString(), ownerId = Path.GetFileName(dir), recipientId = Path.GetFileName(dir),
                        senderId = Regex.Match(File.ReadAllText(file), "<CedentePrestatore>.*?<IdCodice>([^<]+)</IdCodice>", RegexOptions.Singleline).Groups[1].Value,
                        flowType = parent == dir ? "SDI" : Path.GetFileName(parent), fileName = Path.GetFileName(file), active = false, currentStatusName = "A_DISPOSIZIONE", docDate = DateTime.Today.ToString("yyyy-MM-dd")
                    };
                    File.Copy(file, RecordPath(rec.hubId, ".content"));
                    File.Delete(file);
                    Save(rec);
                }
        }

        private static string Sha256(string text)
        {
            using (var sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "").ToLowerInvariant();
        }

        private static void Reply(HttpListenerContext ctx, int status, JToken json)
        {
            byte[] data = Encoding.UTF8.GetBytes(json.ToString(Formatting.None));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }

        private static void ReplyBytes(HttpListenerContext ctx, byte[] data)
        {
            ctx.Response.StatusCode = 200;
            ctx.Response.ContentType = "application/octet-stream";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }
    }
}
