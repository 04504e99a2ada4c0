/*
 * Part of the stand-in for the remote preservation services (see Program.cs): the three WCF services, written from the
 * contracts the program's clients call. Login checks the configured user and password and hands out a token that the
 * other calls must carry; an unknown or expired token gets "Fault Code: 499". Operations the program never calls answer
 * with a fault.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using UA = SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication;
using FT = SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;
using SC = SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS;

namespace Preservation
{
    public class Tokens
    {
        readonly Dictionary<string, Tuple<string, DateTime>> issued = new Dictionary<string, Tuple<string, DateTime>>();
        readonly TimeSpan lifetime;
        public readonly string User;
        public readonly string Password;

        public Tokens(string user, string password, TimeSpan lifetime)
        {
            User = user;
            Password = password;
            this.lifetime = lifetime;
        }

        public string Issue(string user)
        {
            lock (issued)
            {
                string token = Guid.NewGuid().ToString("N");
                issued[token] = Tuple.Create(user, DateTime.UtcNow.Add(lifetime));
                return token;
            }
        }

        public void Check(string user, string token)
        {
            lock (issued)
            {
                Tuple<string, DateTime> entry;
                if (token == null || !issued.TryGetValue(token, out entry) || !string.Equals(entry.Item1, user, StringComparison.OrdinalIgnoreCase))
                    throw new FaultException("Fault Code: 499 - Security token non valido");
                if (entry.Item2 < DateTime.UtcNow)
                {
                    issued.Remove(token);
                    throw new FaultException("Fault Code: 499 - Security token scaduto");
                }
            }
        }
    }

    static class NotSupported
    {
        public static FaultException Fault(string operation)
        {
            return new FaultException(string.Format("Operazione {0} non supportata", operation));
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class UserAuthenticationService : UA.IUserAuthentication
    {
        readonly Tokens tokens;
        public UserAuthenticationService(Tokens tokens) { this.tokens = tokens; }

        public UA.AuthenticationOutputDC BasicAuthentication(UA.BasicAuthenticationInputDC input)
        {
            if (input == null || !string.Equals(input.UserName, tokens.User, StringComparison.OrdinalIgnoreCase) || input.Password != tokens.Password)
                throw new FaultException("Fault Code: 401 - Username o password non validi");

            return new UA.AuthenticationOutputDC
            {
                ServiceInfo = new UA.ServiceInfoDC { ServiceVersion = "preservation stand-in" },
                UserIdentity = new UA.UserIdentityInputDC { Username = input.UserName, SecurityToken = tokens.Issue(input.UserName) }
            };
        }
        public Task<UA.AuthenticationOutputDC> BasicAuthenticationAsync(UA.BasicAuthenticationInputDC input) { return Task.FromResult(BasicAuthentication(input)); }

        public UA.TicketOutputDC GetTicket(UA.BaseUserIdentityInputDC input) { throw NotSupported.Fault("GetTicket"); }
        public Task<UA.TicketOutputDC> GetTicketAsync(UA.BaseUserIdentityInputDC input) { throw NotSupported.Fault("GetTicket"); }
        public UA.AuthenticationOutputDC DigestAuthentication(UA.DigestAuthenticationInputDC input) { throw NotSupported.Fault("DigestAuthentication"); }
        public Task<UA.AuthenticationOutputDC> DigestAuthenticationAsync(UA.DigestAuthenticationInputDC input) { throw NotSupported.Fault("DigestAuthentication"); }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class FileTransferService : FT.IFileTransfer
    {
        readonly Tokens tokens;
        readonly PreservationStore store;
        public FileTransferService(Tokens tokens, PreservationStore store) { this.tokens = tokens; this.store = store; }

        public FT.UploadPdIOutputDC UploadTypedPdI(FT.UserIdentityInputDC user, FT.UploadTypedPdIInputDC upload)
        {
            tokens.Check(user == null ? null : user.Username, user == null ? null : user.SecurityToken);
            if (upload == null || upload.PdIBase == null || upload.PdIBase.FileContent == null)
                throw new FaultException("PdI senza file da conservare");

            StoredPdI stored = store.Add(upload);
            Console.WriteLine("UPLOAD {0} {1} {2}", stored.IdPdI, stored.TypeName, stored.FileName);
            return new FT.UploadPdIOutputDC
            {
                IdPdI = stored.IdPdI,
                IdDoc = stored.IdPdI,
                IdStatus = stored.IdStatus,
                StatusName = stored.StatusName,
                DateCreation = stored.DateCreation
            };
        }
        public Task<FT.UploadPdIOutputDC> UploadTypedPdIAsync(FT.UserIdentityInputDC user, FT.UploadTypedPdIInputDC upload) { return Task.FromResult(UploadTypedPdI(user, upload)); }

        public FT.UploadPdIOutputDC UploadPdI(FT.UserIdentityInputDC u, FT.UploadPdIInputDC i) { throw NotSupported.Fault("UploadPdI"); }
        public Task<FT.UploadPdIOutputDC> UploadPdIAsync(FT.UserIdentityInputDC u, FT.UploadPdIInputDC i) { throw NotSupported.Fault("UploadPdI"); }
        public FT.UploadPdIOutputDC_v2 UploadTypedPdI_v2(FT.UserIdentityInputDC u, FT.UploadTypedPdIInputDC i) { throw NotSupported.Fault("UploadTypedPdI_v2"); }
        public Task<FT.UploadPdIOutputDC_v2> UploadTypedPdI_v2Async(FT.UserIdentityInputDC u, FT.UploadTypedPdIInputDC i) { throw NotSupported.Fault("UploadTypedPdI_v2"); }
        public FT.RettificaPdIOutputDC RettificaTypedPdI(FT.UserIdentityInputDC u, FT.RettificaPdIInputDC i) { throw NotSupported.Fault("RettificaTypedPdI"); }
        public Task<FT.RettificaPdIOutputDC> RettificaTypedPdIAsync(FT.UserIdentityInputDC u, FT.RettificaPdIInputDC i) { throw NotSupported.Fault("RettificaTypedPdI"); }
        public FT.RettificaPdIOutputDC_v2 RettificaPdI_v2(FT.UserIdentityInputDC u, FT.RettificaPdIInputDC_v2 i) { throw NotSupported.Fault("RettificaPdI_v2"); }
        public Task<FT.RettificaPdIOutputDC_v2> RettificaPdI_v2Async(FT.UserIdentityInputDC u, FT.RettificaPdIInputDC_v2 i) { throw NotSupported.Fault("RettificaPdI_v2"); }
        public FT.DownloadFileOutputDC DownloadFile(FT.UserIdentityInputDC u, FT.DownloadFileInputDC i) { throw NotSupported.Fault("DownloadFile"); }
        public Task<FT.DownloadFileOutputDC> DownloadFileAsync(FT.UserIdentityInputDC u, FT.DownloadFileInputDC i) { throw NotSupported.Fault("DownloadFile"); }
        public FT.DownloadFileOutputDC_v2 DownloadFile_v2(FT.UserIdentityInputDC u, FT.DownloadFileInputDC_v2 i) { throw NotSupported.Fault("DownloadFile_v2"); }
        public Task<FT.DownloadFileOutputDC_v2> DownloadFile_v2Async(FT.UserIdentityInputDC u, FT.DownloadFileInputDC_v2 i) { throw NotSupported.Fault("DownloadFile_v2"); }
        public FT.DownloadACCOutputDC DownloadFileAttestatoCorrettaConservazione(FT.UserIdentityInputDC u, FT.DownloadACCInputDC i) { throw NotSupported.Fault("DownloadFileAttestatoCorrettaConservazione"); }
        public Task<FT.DownloadACCOutputDC> DownloadFileAttestatoCorrettaConservazioneAsync(FT.UserIdentityInputDC u, FT.DownloadACCInputDC i) { throw NotSupported.Fault("DownloadFileAttestatoCorrettaConservazione"); }
        public FT.DownloadACCOutputDC_v2 DownloadFileAttestatoCorrettaConservazione_v2(FT.UserIdentityInputDC u, FT.DownloadACCInputDC_v2 i) { throw NotSupported.Fault("DownloadFileAttestatoCorrettaConservazione_v2"); }
        public Task<FT.DownloadACCOutputDC_v2> DownloadFileAttestatoCorrettaConservazione_v2Async(FT.UserIdentityInputDC u, FT.DownloadACCInputDC_v2 i) { throw NotSupported.Fault("DownloadFileAttestatoCorrettaConservazione_v2"); }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class ServizioCSService : SC.IServizioCS
    {
        readonly Tokens tokens;
        readonly PreservationStore store;
        readonly string typesFile;
        public ServizioCSService(Tokens tokens, PreservationStore store, string typesFile) { this.tokens = tokens; this.store = store; this.typesFile = typesFile; }

        void Check(SC.UserIdentityInputDC user)
        {
            tokens.Check(user == null ? null : user.Username, user == null ? null : user.SecurityToken);
        }

        public SC.GetTypedPdIOutputDC GetTypedPdI(SC.UserIdentityInputDC user, int idPdI, bool downloadFile)
        {
            Check(user);
            StoredPdI stored = store.Get(idPdI);
            if (stored == null)
                throw new FaultException(string.Format("PdI {0} non trovato", idPdI));
            return new SC.GetTypedPdIOutputDC
            {
                InfoTypedPdI = new SC.InfoTypedPdIDC { IdPdI = stored.IdPdI, IdStatus = stored.IdStatus, StatusName = stored.StatusName }
            };
        }
        public Task<SC.GetTypedPdIOutputDC> GetTypedPdIAsync(SC.UserIdentityInputDC user, int idPdI, bool downloadFile) { return Task.FromResult(GetTypedPdI(user, idPdI, downloadFile)); }

        public SC.SearchTipoDocumentoOutputDC GetTipiDocumenti(SC.UserIdentityInputDC user, SC.SearchTipoDocumentoInputDC search)
        {
            Check(user);
            var types = File.ReadAllLines(typesFile)
                .Where(l => !string.IsNullOrWhiteSpace(l) && !l.TrimStart().StartsWith("#"))
                .Select(l => l.Split(new[] { ';' }, 2))
                .Select(p => new SC.TipoDocumentoOutputDC { IdTipoDocumento = int.Parse(p[0].Trim()), Nome = p[1].Trim() })
                .ToArray();
            return new SC.SearchTipoDocumentoOutputDC { ElencoTipiDocumento = types };
        }
        public Task<SC.SearchTipoDocumentoOutputDC> GetTipiDocumentiAsync(SC.UserIdentityInputDC user, SC.SearchTipoDocumentoInputDC search) { return Task.FromResult(GetTipiDocumenti(user, search)); }

        public SC.GetPdIOutputDC GetPdI(SC.UserIdentityInputDC u, int i, bool d) { throw NotSupported.Fault("GetPdI"); }
        public Task<SC.GetPdIOutputDC> GetPdIAsync(SC.UserIdentityInputDC u, int i, bool d) { throw NotSupported.Fault("GetPdI"); }
        public SC.SearchPdIOutputDC SearchPdI(SC.UserIdentityInputDC u, SC.SearchPdIInputDC s) { throw NotSupported.Fault("SearchPdI"); }
        public Task<SC.SearchPdIOutputDC> SearchPdIAsync(SC.UserIdentityInputDC u, SC.SearchPdIInputDC s) { throw NotSupported.Fault("SearchPdI"); }
        public SC.SearchTypedPdIOutputDC SearchTypedPdI(SC.UserIdentityInputDC u, SC.SearchPdIInputDC s) { throw NotSupported.Fault("SearchTypedPdI"); }
        public Task<SC.SearchTypedPdIOutputDC> SearchTypedPdIAsync(SC.UserIdentityInputDC u, SC.SearchPdIInputDC s) { throw NotSupported.Fault("SearchTypedPdI"); }
        public SC.RichiestaACCOutputDC RichiediAttestatoCorrettaConservazione(SC.UserIdentityInputDC u, SC.RichiestaACCInputDC r) { throw NotSupported.Fault("RichiediAttestatoCorrettaConservazione"); }
        public Task<SC.RichiestaACCOutputDC> RichiediAttestatoCorrettaConservazioneAsync(SC.UserIdentityInputDC u, SC.RichiestaACCInputDC r) { throw NotSupported.Fault("RichiediAttestatoCorrettaConservazione"); }
        public SC.GetTipoDocumentoOutputDC GetTipoDocumento(SC.UserIdentityInputDC u, int i) { throw NotSupported.Fault("GetTipoDocumento"); }
        public Task<SC.GetTipoDocumentoOutputDC> GetTipoDocumentoAsync(SC.UserIdentityInputDC u, int i) { throw NotSupported.Fault("GetTipoDocumento"); }
        public SC.SearchPdAOutputDC GetRandomIdPdAList(SC.UserIdentityInputDC u, int m) { throw NotSupported.Fault("GetRandomIdPdAList"); }
        public Task<SC.SearchPdAOutputDC> GetRandomIdPdAListAsync(SC.UserIdentityInputDC u, int m) { throw NotSupported.Fault("GetRandomIdPdAList"); }
        public SC.RichiestaAttestatiOutputDC RichiediAttestatiCorrettaConservazione(SC.UserIdentityInputDC u, SC.RichiestaACCInputDC[] r) { throw NotSupported.Fault("RichiediAttestatiCorrettaConservazione"); }
        public Task<SC.RichiestaAttestatiOutputDC> RichiediAttestatiCorrettaConservazioneAsync(SC.UserIdentityInputDC u, SC.RichiestaACCInputDC[] r) { throw NotSupported.Fault("RichiediAttestatiCorrettaConservazione"); }
        public SC.VerificaAttestatiOutputDC VerificaAttestatiCorrettaConservazione(SC.UserIdentityInputDC u, int i) { throw NotSupported.Fault("VerificaAttestatiCorrettaConservazione"); }
        public Task<SC.VerificaAttestatiOutputDC> VerificaAttestatiCorrettaConservazioneAsync(SC.UserIdentityInputDC u, int i) { throw NotSupported.Fault("VerificaAttestatiCorrettaConservazione"); }
    }
}
