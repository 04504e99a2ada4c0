// Stand-in for the intermediary's e-invoice WCF services (FE Attiva / FE Passiva: UserAuthentication, ServizioFE*, FileTransfer),
// which are not available here. It implements the project's own contracts, so the XML names match by construction; the
// operations the office calls do their work on the store, the others answer a fault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using AAuth = SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication;
using AServ = SolraDex.Norvovan.DDCManager.WCF.FEPASender.ServizioFEPA;
using AFile = SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer;
using PAuth = SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.NorvovanAuthentication;
using PServ = SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.ServizioFE;
using PFile = SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer;

namespace Stubs.EInvoice
{
    /// <summary>
    /// Ticket + digest login of one cycle: checks the configured user and password and hands out the token later calls carry.
    /// </summary>
    public class Authenticator
    {
        public const string VERSION = "einvoice-stand-in 1.0";
        private readonly string user;
        private readonly string password;
        /// <summary>
        /// A ticket maps to the client address seen when it was issued. It stays until Digest
        /// consumes it, and nothing removes a ticket that is never used.
        /// </summary>
        private readonly Dictionary<string, string> tickets = new Dictionary<string, string>();
        /// <summary>
        /// Tokens record no user and no time. Any token issued stays valid for this cycle's user
        /// until ExpireTokens clears them all at once.
        /// </summary>
        private readonly HashSet<string> tokens = new HashSet<string>();

        public Authenticator(string user, string password)
        {
            this.user = user;
            this.password = password;
        }

        /// <summary>Tokens handed out so far and still valid.</summary>
        public int ValidTokens { get { lock (tokens) return tokens.Count; } }

        /// <summary>Makes every token handed out so far expire (as a session timeout would).</summary>
        public void ExpireTokens()
        {
            lock (tokens) tokens.Clear();
        }

        public static string ClientAddress()
        {
            try
            {
                var prop = OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
                if (prop != null && !string.IsNullOrEmpty(prop.Address))
                    return prop.Address;
            }
            catch (Exception)
            {
            }
            return "127.0.0.1";
        }

        /// <summary>
        /// The user name is neither checked nor stored, so any caller gets a ticket; the user is
        /// checked only later, in Digest.
        /// </summary>
        public string NewTicket(string username)
        {
            string ticket = Guid.NewGuid().ToString("N");
            lock (tickets) tickets[ticket] = ClientAddress();
            return ticket;
        }

        public string ClientIpOf(string ticket)
        {
            lock (tickets) return tickets.ContainsKey(ticket) ? tickets[ticket] : null;
        }

        /// <summary>Digest = SHA1(lower(user) + ClientIPAddress + UPPER(SHA1(lower(user)+lower(pwd))) + Ticket); the ticket is used once.</summary>
        public string Digest(string username, string digest, string ticket)
        {
            string ip;
            lock (tickets)
            {
                if (ticket == null || !tickets.TryGetValue(ticket, out ip))
                    throw new FaultException("Fault Code: 401 - ticket non valido");
                tickets.Remove(ticket);
            }
            if (username == null || !string.Equals(username, user, StringComparison.OrdinalIgnoreCase))
                throw new FaultException("Fault Code: 401 - utente o password non validi");
            string pwd = Sha1(user.ToLower() + password.ToLower());
            string expected = Sha1(user.ToLower() + ip + pwd.ToUpper() + ticket);
            if (!string.Equals(expected, digest, StringComparison.OrdinalIgnoreCase))
                throw new FaultException("Fault Code: 401 - utente o password non validi");
            string token = Guid.NewGuid().ToString("N");
            lock (tokens) tokens.Add(token);
            return token;
        }

        /// <summary>
        /// Unlike Digest, which lower-cases the password before hashing, this compares the password
        /// case-sensitively.
        /// </summary>
        public void Basic(string username, string pwd)
        {
            if (!string.Equals(username, user, StringComparison.OrdinalIgnoreCase) || pwd != password)
                throw new FaultException("Fault Code: 401 - utente o password non validi");
        }

        /// <summary>Every call but the login carries user and token.</summary>
        public void Check(string username, string token)
        {
            lock (tokens)
                if (token == null || !tokens.Contains(token) || !string.Equals(username, user, StringComparison.OrdinalIgnoreCase))
                    throw new FaultException("Fault Code: 499 - sessione non valida o scaduta");
        }

        private static string Sha1(string text)
        {
            using (var sha1 = System.Security.Cryptography.SHA1.Create())
                return BitConverter.ToString(sha1.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text))).Replace("-", "");
        }
    }

    #region search
    /// <summary>Search expression read from either cycle's data contracts (same member names and enum values).</summary>
    public static class Search
    {
        // SearchClauseOperator
        private const int IsNull = 1, IsNotNull = 2, AND = 3, OR = 4, NOT = 5, LessThan = 6, LessEqual = 7, Equal = 8, NotEqual = 9,
            GreaterEqual = 10, GreaterThan = 11, StringLike = 12, StringStartWith = 13, StringEndWith = 14, StringContains = 15;
        // SearchClauseArgType
        private const int FieldName = 1, InnerSearchClause = 2;

        private static object Get(object o, string name)
        {
            return o == null ? null : o.GetType().GetProperty(name).GetValue(o, null);
        }

        public static bool Match(object clause, StoredInvoice inv)
        {
            if (clause == null)
                return true;
            int op = Convert.ToInt32(Get(clause, "Op"));
            var args = ((Array)Get(clause, "Args") ?? new object[0]).Cast<object>().ToList();
            switch (op)
            {
                case AND: return args.All(a => Match(Get(a, "ArgValue"), inv));
                case OR: return args.Any(a => Match(Get(a, "ArgValue"), inv));
                case NOT: return !Match(Get(args[0], "ArgValue"), inv);
            }
            object left = Value(args[0], inv);
            if (op == IsNull) return left == null;
            if (op == IsNotNull) return left != null;
            object right = Value(args[1], inv);
            // From StringLike (12) upward, both sides become strings, and null becomes empty.
            // StringLike and StringContains both turn into a contains test with every % removed,
            // so "AB%" matches "xxABxx", while "A%C" matches only text containing "AC".
            if (op >= StringLike)
            {
                string l = Convert.ToString(left) ?? "", r = Convert.ToString(right) ?? "";
                switch (op)
                {
                    case StringStartWith: return l.StartsWith(r, StringComparison.OrdinalIgnoreCase);
                    case StringEndWith: return l.EndsWith(r, StringComparison.OrdinalIgnoreCase);
                    default: return l.IndexOf(r.Replace("%", ""), StringComparison.OrdinalIgnoreCase) >= 0;
                }
            }
            // With a null side, only Equal and NotEqual can be true. Otherwise the right side is
            // converted to the left's type, so an int field compared with the string "5" compares
            // 5, and a value that cannot be converted throws.
            if (left == null || right == null)
                return op == Equal ? left == right : op == NotEqual ? left != right : false;
            int cmp = ((IComparable)left).CompareTo(Convert.ChangeType(right, left.GetType()));
            switch (op)
            {
                case LessThan: return cmp < 0;
                case LessEqual: return cmp <= 0;
                case Equal: return cmp == 0;
                case NotEqual: return cmp != 0;
                case GreaterEqual: return cmp >= 0;
                case GreaterThan: return cmp > 0;
            }
            throw new FaultException("Operatore di ricerca non gestito: " + op);
        }

        private static object Value(object arg, StoredInvoice inv)
        {
            int type = Convert.ToInt32(Get(arg, "ArgType"));
            object value = Get(arg, "ArgValue");
            if (type == FieldName)
                return Field(inv, (string)value);
            // Only dates of Kind Utc are moved to local time. Local and Unspecified dates are
            // compared as they stand, so an Unspecified argument is read as local.
            if (value is DateTime && ((DateTime)value).Kind == DateTimeKind.Utc)
                return ((DateTime)value).ToLocalTime();
            return value;
        }

        private static object Field(StoredInvoice inv, string name)
        {
            var p = typeof(StoredInvoice).GetProperty(name);
            if (p == null)
                throw new FaultException("Campo di ricerca non valido: " + name);
            object v = p.GetValue(inv, null);
            if (v is DateTime && ((DateTime)v).Kind == DateTimeKind.Utc)
                return ((DateTime)v).ToLocalTime();
            return v;
        }

        /// <summary>Filters, orders and pages; pageCount is at least 1 (an empty result is one empty page).</summary>
        public static List<StoredInvoice> Page(IEnumerable<StoredInvoice> all, object searchExpression, object orderBy, int pageSize, int pageNumber, out int pageCount)
        {
            var found = all.Where(i => Match(Get(searchExpression, "SearchClause"), i)).ToList();
            // OrderBy(i => 0) only gives an ordered sequence to chain ThenBy on. A Direction of 2
            // sorts descending and any other value ascending, and the final ThenBy on IdFattura
            // keeps ties in a fixed order across pages.
            IOrderedEnumerable<StoredInvoice> ordered = found.OrderBy(i => 0);
            var clauses = orderBy == null ? null : (Array)Get(orderBy, "OrderByClauses");
            if (clauses != null)
                foreach (var c in clauses)
                {
                    string field = (string)Get(c, "FieldName");
                    bool desc = Convert.ToInt32(Get(c, "Direction")) == 2;
                    ordered = desc ? ordered.ThenByDescending(i => Field(i, field)) : ordered.ThenBy(i => Field(i, field));
                }
            ordered = ordered.ThenBy(i => i.IdFattura);
            // A page size of zero or less puts every match on one page. A pageNumber below 1
            // counts as 1, and one past the last page gives an empty list. For example, 25 matches
            // with size 10 give pageCount 3, and page 3 holds 5.
            if (pageSize <= 0)
                pageSize = Math.Max(1, found.Count);
            pageCount = Math.Max(1, (found.Count + pageSize - 1) / pageSize);
            return ordered.Skip((Math.Max(1, pageNumber) - 1) * pageSize).Take(pageSize).ToList();
        }
    }
    #endregion

    #region FE Attiva
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class AttivaAuthentication : AAuth.IUserAuthentication
    {
        private readonly Authenticator auth;
        public AttivaAuthentication(Authenticator auth) { this.auth = auth; }

        public AAuth.AuthenticationOutputDC BasicAuthentication(AAuth.BasicAuthenticationInputDC input)
        {
            auth.Basic(input.Username, input.Password);
            // Here and in PassivaAuthentication, valid basic credentials still end in a 405 fault,
            // and wrong ones give 401 first. The ticket and digest pair is the only login this
            // stub offers.
            throw new FaultException("Fault Code: 405 - usare l'autenticazione digest");
        }
        public Task<AAuth.AuthenticationOutputDC> BasicAuthenticationAsync(AAuth.BasicAuthenticationInputDC input) { return Task.FromResult(BasicAuthentication(input)); }

        public AAuth.TicketOutputDC GetTicket(AAuth.BaseUserIdentityInputDC input)
        {
            string ticket = auth.NewTicket(input.Username);
            return new AAuth.TicketOutputDC { Ticket = ticket, ClientIPAddress = auth.ClientIpOf(ticket), ServiceInfo = new AAuth.ServiceInfoDC { ServiceVersion = Authenticator.VERSION } };
        }
        public Task<AAuth.TicketOutputDC> GetTicketAsync(AAuth.BaseUserIdentityInputDC input) { return Task.FromResult(GetTicket(input)); }

        public AAuth.AuthenticationOutputDC DigestAuthentication(AAuth.DigestAuthenticationInputDC input)
        {
            string token = auth.Digest(input.UserName, input.Digest, input.Ticket);
            return new AAuth.AuthenticationOutputDC
            {
                UserIdentity = new AAuth.UserIdentityInputDC { Username = input.UserName, SecurityToken = token },
                ServiceInfo = new AAuth.ServiceInfoDC { ServiceVersion = Authenticator.VERSION }
            };
        }
        public Task<AAuth.AuthenticationOutputDC> DigestAuthenticationAsync(AAuth.DigestAuthenticationInputDC input) { return Task.FromResult(DigestAuthentication(input)); }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class AttivaServizio : AServ.IServizioFEAttiva
    {
        private readonly Authenticator auth;
        private readonly EInvoiceStore store;
        public AttivaServizio(Authenticator auth, EInvoiceStore store) { this.auth = auth; this.store = store; }

        public static AServ.InfoFEDC ToInfo(StoredInvoice i)
        {
            Func<StoredFile, AServ.FileInfoDC> file = f => new AServ.FileInfoDC
            {
                IdObject = f.IdObject, IdDoc = f.IdDoc, FileName = f.FileName, FileSize = f.FileSize, FileMD5 = f.FileMD5, FileType = (AServ.FEFileType)f.FileType
            };
            return new AServ.InfoFEDC
            {
                IdFattura = i.IdFattura, Data = i.Data, Numero = i.Numero, DateChangeStatus = i.DateChangeStatus, DateCreation = i.DateCreation,
                UserFileName = i.UserFileName, FileName = i.FileName, IdStatus = i.IdStatus, IdentificativoSdI = i.IdentificativoSdI,
                FileList = i.Files.Select(file).ToArray(),
                ElencoMessaggiSdI = i.Messages.Select(m => new AServ.MessaggioSdIDC
                {
                    IdObject = m.IdObject, MessageId = m.MessageId, NomeFile = m.NomeFile, IdentificativoSdI = i.IdentificativoSdI,
                    DateCreation = m.DateCreation, TipoMessaggioSdI = (AServ.TipoMessaggioSdI)m.TipoMessaggio, FileList = new[] { file(m.File) }
                }).ToArray()
            };
        }

        public AServ.GetFEOutputDC GetFE(AServ.UserIdentityInputDC user, int idFattura)
        {
            auth.Check(user.Username, user.SecurityToken);
            var inv = store.Invoices().FirstOrDefault(i => i.IdFattura == idFattura);
            if (inv == null)
                throw new FaultException("Fault Code: 404 - fattura non trovata");
            return new AServ.GetFEOutputDC { InfoFE = ToInfo(inv) };
        }
        public Task<AServ.GetFEOutputDC> GetFEAsync(AServ.UserIdentityInputDC user, int idFattura) { return Task.FromResult(GetFE(user, idFattura)); }

        public AServ.SearchFEOutputDC SearchFE(AServ.UserIdentityInputDC user, AServ.SearchFEInputDC search)
        {
            auth.Check(user.Username, user.SecurityToken);
            int pageCount;
            var page = Search.Page(store.Invoices(), search.SearchExpression, search.OrderBy, search.PageSize, search.PageNumber, out pageCount);
            return new AServ.SearchFEOutputDC
            {
                ElencoInfoFE = page.Select(ToInfo).ToArray(), PageNumber = Math.Max(1, search.PageNumber), PageCount = pageCount,
                ServiceInfo = new AServ.ServiceInfoDC { ServiceVersion = Authenticator.VERSION }
            };
        }
        public Task<AServ.SearchFEOutputDC> SearchFEAsync(AServ.UserIdentityInputDC user, AServ.SearchFEInputDC search) { return Task.FromResult(SearchFE(user, search)); }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class AttivaFileTransfer : AFile.IFileTransfer
    {
        private readonly Authenticator auth;
        private readonly EInvoiceStore store;
        public AttivaFileTransfer(Authenticator auth, EInvoiceStore store) { this.auth = auth; this.store = store; }

        public AFile.UploadFEOutputDC UploadFE(AFile.UserIdentityInputDC user, AFile.UploadFEInputDC upload)
        {
            auth.Check(user.Username, user.SecurityToken);
            if (upload == null || upload.File == null || upload.File.Length == 0 || string.IsNullOrWhiteSpace(upload.UserFileName))
                throw new FaultException("Fault Code: 400 - file o nome file mancante");
            var inv = store.AddInvoice(upload.UserFileName, upload.File, upload.FlagManualEdit);
            return new AFile.UploadFEOutputDC { IdFattura = (int)inv.IdFattura, IdObject = inv.Files[0].IdObject, ServiceInfo = new AFile.ServiceInfoDC { ServiceVersion = Authenticator.VERSION } };
        }
        public Task<AFile.UploadFEOutputDC> UploadFEAsync(AFile.UserIdentityInputDC user, AFile.UploadFEInputDC upload) { return Task.FromResult(UploadFE(user, upload)); }

        public AFile.DownloadFileOutputDC DownloadFile(AFile.UserIdentityInputDC user, AFile.DownloadFileInputDC download)
        {
            auth.Check(user.Username, user.SecurityToken);
            var bytes = store.ReadFile(download.IdDoc, download.IdObject);
            if (bytes == null)
                throw new FaultException("Fault Code: 404 - file non trovato");
            return new AFile.DownloadFileOutputDC { File = bytes };
        }
        public Task<AFile.DownloadFileOutputDC> DownloadFileAsync(AFile.UserIdentityInputDC user, AFile.DownloadFileInputDC download) { return Task.FromResult(DownloadFile(user, download)); }
    }
    #endregion

    #region FE Passiva
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class PassivaAuthentication : PAuth.IUserAuthentication
    {
        private readonly Authenticator auth;
        public PassivaAuthentication(Authenticator auth) { this.auth = auth; }

        public PAuth.AuthenticationOutputDC BasicAuthentication(PAuth.BasicAuthenticationInputDC input)
        {
            auth.Basic(input.Username, input.Password);
            throw new FaultException("Fault Code: 405 - usare l'autenticazione digest");
        }
        public Task<PAuth.AuthenticationOutputDC> BasicAuthenticationAsync(PAuth.BasicAuthenticationInputDC input) { return Task.FromResult(BasicAuthentication(input)); }

        public PAuth.TicketOutputDC GetTicket(PAuth.BaseUserIdentityInputDC input)
        {
            string ticket = auth.NewTicket(input.Username);
            return new PAuth.TicketOutputDC { Ticket = ticket, ClientIPAddress = auth.ClientIpOf(ticket), ServiceInfo = new PAuth.ServiceInfoDC { ServiceVersion = Authenticator.VERSION } };
        }
        public Task<PAuth.TicketOutputDC> GetTicketAsync(PAuth.BaseUserIdentityInputDC input) { return Task.FromResult(GetTicket(input)); }

        public PAuth.AuthenticationOutputDC DigestAuthentication(PAuth.DigestAuthenticationInputDC input)
        {
            string token = auth.Digest(input.UserName, input.Digest, input.Ticket);
            return new PAuth.AuthenticationOutputDC
            {
                UserIdentity = new PAuth.UserIdentityInputDC { Username = input.UserName, SecurityToken = token },
                ServiceInfo = new PAuth.ServiceInfoDC { ServiceVersion = Authenticator.VERSION }
            };
        }
        public Task<PAuth.AuthenticationOutputDC> DigestAuthenticationAsync(PAuth.DigestAuthenticationInputDC input) { return Task.FromResult(DigestAuthentication(input)); }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class PassivaServizio : PServ.IServizioFEPassiva
    {
        private readonly Authenticator auth;
        private readonly EInvoiceStore store;
        public PassivaServizio(Authenticator auth, EInvoiceStore store) { this.auth = auth; this.store = store; }

        public static PServ.InfoFEDC ToInfo(StoredInvoice i)
        {
            Func<StoredFile, PServ.FileInfoDC> file = f => new PServ.FileInfoDC
            {
                IdObject = f.IdObject, IdDoc = f.IdDoc, FileName = f.FileName, FileSize = f.FileSize, FileMD5 = f.FileMD5, FileType = (PServ.FEFileType)f.FileType
            };
            return new PServ.InfoFEDC
            {
                IdFattura = i.IdFattura, Data = i.Data, Numero = i.Numero, DateChangeStatus = i.DateChangeStatus, DateCreation = i.DateCreation,
                UserFileName = i.UserFileName, FileName = i.FileName, IdStatus = i.IdStatus, IdentificativoSdI = i.IdentificativoSdI,
                FileList = i.Files.Select(file).ToArray(),
                ElencoMessaggiSdI = i.Messages.Select(m => new PServ.MessaggioSdIDC
                {
                    IdObject = m.IdObject, MessageId = m.MessageId, NomeFile = m.NomeFile, IdentificativoSdI = i.IdentificativoSdI,
                    DateCreation = m.DateCreation, TipoMessaggioSdI = (PServ.TipoMessaggioSdI)m.TipoMessaggio, FileList = new[] { file(m.File) }
                }).ToArray()
            };
        }

        public PServ.GetFEOutputDC GetFE(PServ.UserIdentityInputDC user, int idFattura)
        {
            auth.Check(user.Username, user.SecurityToken);
            var inv = store.Invoices().FirstOrDefault(i => i.IdFattura == idFattura);
            if (inv == null)
                throw new FaultException("Fault Code: 404 - fattura non trovata");
            return new PServ.GetFEOutputDC { InfoFE = ToInfo(inv) };
        }
        public Task<PServ.GetFEOutputDC> GetFEAsync(PServ.UserIdentityInputDC user, int idFattura) { return Task.FromResult(GetFE(user, idFattura)); }

        /// <summary>
        /// After the token check, GetLotto always faults with 501, although the contract returns a
        /// GetLottoOutputDC.
        /// </summary>
        public PServ.GetLottoOutputDC GetLotto(PServ.UserIdentityInputDC user, int idLotto)
        {
            auth.Check(user.Username, user.SecurityToken);
            throw new FaultException("Fault Code: 501 - GetLotto non gestito");
        }
        public Task<PServ.GetLottoOutputDC> GetLottoAsync(PServ.UserIdentityInputDC user, int idLotto) { return Task.FromResult(GetLotto(user, idLotto)); }

        public PServ.SearchFEOutputDC SearchFE(PServ.UserIdentityInputDC user, PServ.SearchFEInputDC search)
        {
            auth.Check(user.Username, user.SecurityToken);
            int pageCount;
            var page = Search.Page(store.Invoices(), search.SearchExpression, search.OrderBy, search.PageSize, search.PageNumber, out pageCount);
            return new PServ.SearchFEOutputDC
            {
                ElencoInfoFE = page.Select(ToInfo).ToArray(), PageNumber = Math.Max(1, search.PageNumber), PageCount = pageCount,
                ServiceInfo = new PServ.ServiceInfoDC { ServiceVersion = Authenticator.VERSION }
            };
        }
        public Task<PServ.SearchFEOutputDC> SearchFEAsync(PServ.UserIdentityInputDC user, PServ.SearchFEInputDC search) { return Task.FromResult(SearchFE(user, search)); }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class PassivaFileTransfer : PFile.IFileTransfer
    {
        private readonly Authenticator auth;
        private readonly EInvoiceStore store;
        public PassivaFileTransfer(Authenticator auth, EInvoiceStore store) { this.auth = auth; this.store = store; }

        public PFile.UploadEsitoCommittenteOutputDC UploadEsitoCommittente(PFile.UserIdentityInputDC user, PFile.UploadEsitoCommittenteInputDC esito)
        {
            auth.Check(user.Username, user.SecurityToken);
            if (esito == null || esito.File == null || esito.File.Length == 0)
                throw new FaultException("Fault Code: 400 - file esito mancante");
            var f = store.AddEsito(esito.IdentificativoSdI, esito.NomeFileFattura, esito.Esito, esito.File);
            if (f == null)
                throw new FaultException("Fault Code: 404 - fattura ricevuta non trovata: IdentificativoSdI " + esito.IdentificativoSdI);
            return new PFile.UploadEsitoCommittenteOutputDC { IdObject = f.IdObject, ServiceInfo = new PFile.ServiceInfoDC { ServiceVersion = Authenticator.VERSION } };
        }
        public Task<PFile.UploadEsitoCommittenteOutputDC> UploadEsitoCommittenteAsync(PFile.UserIdentityInputDC user, PFile.UploadEsitoCommittenteInputDC esito) { return Task.FromResult(UploadEsitoCommittente(user, esito)); }

        public PFile.DownloadFileOutputDC DownloadFile(PFile.UserIdentityInputDC user, PFile.DownloadFileInputDC download)
        {
            auth.Check(user.Username, user.SecurityToken);
            var bytes = store.ReadFile(download.IdDoc, download.IdObject);
            if (bytes == null)
                throw new FaultException("Fault Code: 404 - file non trovato");
            return new PFile.DownloadFileOutputDC { File = bytes };
        }
        public Task<PFile.DownloadFileOutputDC> DownloadFileAsync(PFile.UserIdentityInputDC user, PFile.DownloadFileInputDC download) { return Task.FromResult(DownloadFile(user, download)); }
    }
    #endregion
}
