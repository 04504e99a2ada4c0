/*
 * Abstract timed worker that polls a remote service for document status changes and copies each
 * document into the sync subfolder that matches its status. Initialize starts a timer whose ticks
 * call TryDoWork; TryDoWork guards against overlapping runs, checks that the configuration is
 * confirmed, then loads SyncronizedDirectory and has Syncronize test the connection and raise a
 * paged change-status request. Replies come back through OnDocumentChangedStatusEvent, which
 * writes output and removes stale copies, and through
 * OnDirectorySyncronizationInfoUpdateRequestEvent, which moves the paging forward, saves progress
 * and may start another run. All progress lives in CurrentSyncInfo, which is stored in
 * SyncFile.info under SyncronizedDirectory.DirectoryPath, so SyncronizedDirectory must be set
 * before it is read. Subclasses provide the folders, the writing and removal of output, the
 * configuration and the request event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Timers;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Sync;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using System.Threading.Tasks;
using System.Threading;

namespace SolraDex.Norvovan.DDCManager.DirectoryAnalizer
{
    public abstract class DirectoryFepaSyncServiceBaseClass : WorkerBase
    {
        /// <summary>
        /// Timer intervals in milliseconds: 30 s before the first tick, one hour as the back-off
        /// when the configuration is unconfirmed or the remote test fails, and 30 minutes as the
        /// normal cadence.
        /// </summary>
        public int INIT_INTERVAL = 30000;
        public int LONG_INTERVAL = 3600000;
        public int SHORT_INTERVAL = 1800000;

        #region CTORS & INIT

        protected DirectoryFepaSyncServiceBaseClass(string serviceName) : base(serviceName)
        {
        }
        /// <summary>
        /// Finds the sync folder by Name. Returns 0 when no folder matches or its path does not
        /// exist, the number of files directly inside it (subfolders are not searched) when it
        /// exists, and -1 when any step throws, for example on an access error.
        /// </summary>
        protected int GetCountFiles(string directory)
        {
            try
            {
                SyncDirectory folder = CurrentSyncronizedDirectories.Where(sd => sd.Name == directory).FirstOrDefault();

                if (folder != null)
                {
                    var existFolder = Directory.Exists(folder.FullPath);
                    if (existFolder)
                        return Directory.GetFiles(folder.FullPath).Length;
                    else
                        return 0;
                }
                else
                    return 0;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// Tests a directory configuration by writing the result into obj.TestMessageResult, which
        /// starts as "OK" and is replaced by the first failure. The steps are: create the base path
        /// if it is missing, probe read access, then make sure every subfolder from GetSyncFolders
        /// can be created. A null obj returns without any result.
        /// </summary>
        internal void OnDirectorySyncConfigurationTestEvent(DirectorySyncConfigurationTestArg obj)
        {
            if (obj == null)
                return;
            if (obj.DirectoryToTest == null)
            {
                obj.TestMessageResult = "Errore nei parametri da testare, configurazione non valida per il server.";
                return;
            }
            obj.TestMessageResult = "OK";

            var exists = Directory.Exists(obj.DirectoryToTest.DirectoryPath);
            if (!exists)
            {
                try
                {
                    Directory.CreateDirectory(obj.DirectoryToTest.DirectoryPath);
                }
                catch (Exception ex)
                {
                    obj.TestMessageResult = String.Format("La directory {0} non esiste e non è possibile crearla. Errore: {1}", obj.DirectoryToTest.DirectoryPath, ex.Message);
                    return;
                }
            }

            try
            {
                // Listing is only a probe for read access; the returned names are discarded.
                Directory.GetFiles(obj.DirectoryToTest.DirectoryPath);
            }
            catch (Exception ex)
            {
                obj.TestMessageResult = String.Format("L'accesso alla directory {0} ha causato un errore {1} ", obj.DirectoryToTest.DirectoryPath, ex.Message);
                return;
            }

            StringBuilder sb = new StringBuilder();
            // Every subfolder is tried even after a failure, and failure lines build up in sb. An
            // exception from a later folder replaces the whole message with its own text.
            foreach (var f in GetSyncFolders(obj.DirectoryToTest.DirectoryPath))
            {
                try
                {
                    string destFolder = FileSystemHelper.EnsureDirectoryExist(f.FullPath);
                    if (!Directory.Exists(destFolder))
                    {
                        sb.AppendLine(string.Format("Impossibile creare la directory {0}", destFolder));
                        obj.TestMessageResult = sb.ToString();
                    }
                }
                catch (Exception ex)
                {
                    obj.TestMessageResult = String.Format("Eccezione durante la creazione della directory gestione errori {0}", ex);
                }
            }
            #endregion
        }

        #region CICLO ATTIVO - RIALLINEAMENTO STATO FATTURE [2.0]

        /// <summary>
        /// The date is recorded before the file name check, so every received change moves the
        /// high-water mark forward, even one without a user file. Routing picks the first folder
        /// whose IdStatues holds the status: with A {1,2} and B {3,4}, status 3 goes to B. Output
        /// is written first and the other folders are cleaned afterwards. When no folder matches,
        /// nothing is written.
        /// </summary>
        protected void OnDocumentChangedStatusEvent(DocumentChangedStatusArg obj)
        {
            EvaluateLastChangeDateReceived(obj.SyncUnit.DateChangeStatus);

            if (string.IsNullOrWhiteSpace(obj.SyncUnit.UserFileName))
                return;

            var dest = CurrentSyncronizedDirectories.Where(t => t.IdStatues.Contains(obj.SyncUnit.IdStatus)).FirstOrDefault();

            if (dest != null)
            {
                this.WriteJobOutput(dest, obj.SyncUnit);
                this.RemoveFileOnOtherFolders(dest, obj.SyncUnit);
            }
        }

        /// <summary>
        /// Keeps the latest date seen. If the current maximum is 10:00, a change dated 09:00 leaves
        /// it as it is and one dated 11:00 replaces it.
        /// </summary>
        private void EvaluateLastChangeDateReceived(DateTime receivedChangeStatusDate)
        {
            if (!CurrentSyncInfo.MaxChangeStateReceived.HasValue ||
                receivedChangeStatusDate > CurrentSyncInfo.MaxChangeStateReceived.Value)
            {
                CurrentSyncInfo.MaxChangeStateReceived = receivedChangeStatusDate;
            }
        }

        /// <summary>
        /// Asks for a download only when the target file is not already in the folder, so files
        /// already present are never fetched again. OnFileDownloadResponseEvent writes the bytes
        /// that come back.
        /// </summary>
        private static void RequestDownloadFile(SyncDirectory res, SyncFile f, string outputFileName)
        {
            FileSystemHelper.EnsureDirectoryExist(res.FullPath);
            string filePath = Path.Combine(res.FullPath, outputFileName);
            if (!File.Exists(filePath))
            {
                FileDownload_CicloAttivo_RequestEvent.RaiseEvent(new FileDownloadRequestArg(f, filePath));
            }
        }
        /// <summary>
        /// When decoding is enabled and the output is a signed file, a decode event supplies plain
        /// bytes and the path loses its last extension. A decode exception is logged, and the write
        /// still happens with whatever path and bytes were set by then. An existing file at the
        /// path is overwritten.
        /// </summary>
        protected void OnFileDownloadResponseEvent(FileDownloadResponseArg obj)
        {
            if (SyncronizedDirectory.DecodeSignedFiles)
            {
                try
                {
                    if (obj.OutputPath.IsDigitalSigned())
                    {
                        var arg = new SignedFileDirectDecodeArg() { SourceData = obj.File };
                        SignedFileDirectDecodeEvent.RaiseEvent(arg);
                        // ChangeExtension with null removes only the last extension, so a.b.c
                        // becomes a.b.
                        obj.OutputPath = Path.ChangeExtension(obj.OutputPath, null);
                        obj.File = arg.DecodedData;
                    }
                }
                catch (Exception ex)
                {
                    LogService.Current.Error("Errore nella dispose di OnFileDownloadResponseEvent", ex);
                }
            }

            File.WriteAllBytes(obj.OutputPath, obj.File);
        }
        /// <summary>
        /// Joins the unsigned file's name without its extension to the extensions that
        /// FileSystemHelper reports for f's own file name.
        /// </summary>
        private static string GetVariantFileName(SyncFile f, string precompiledFileNameFnOnly)
        {
            var justName = FileSystemHelper.GetFileNameWithoutExtension(precompiledFileNameFnOnly);
            var justExt = FileSystemHelper.GetFileAllExtensions(f.FileName);
            return justName + justExt;
        }
        /// <summary>
        /// For a file that is not the unsigned XML, and when the unit contains an unsigned XML, the
        /// list first gets an alias named after that XML. f's own name is always added last, so an
        /// unsigned file yields only its own name.
        /// </summary>
        private List<string> ElaborateVariants(SyncFile f, SyncUnit syncUnit)
        {
            List<string> additionalOutputs = new List<string>();
            if (f.FileType != SyncFile.Type.XmlFatturaUnsigned)
            {
                var unsigned = syncUnit.FileList.Where(t => t.FileType == SyncFile.Type.XmlFatturaUnsigned).FirstOrDefault();
                if (unsigned != null)
                {
                    additionalOutputs.Add(GetVariantFileName(f, unsigned.FileName));
                }
            }
            additionalOutputs.Add(f.FileName);
            return additionalOutputs;
        }
        #endregion

        #region WORKER BASE OVERRIDE

        /// <summary>
        /// Re-entry flag. It is set under workLock and cleared in TryDoWork's finally block.
        /// </summary>
        public bool IsWorking { get; set; }

        private readonly object workLock = new object();

        #region TIMER CONTROL METHODS    
        /// <summary>
        /// Must be called to start the worker. The first tick comes after INIT_INTERVAL, and
        /// TryDoWork changes the interval on each run. Elapsed runs on pool threads, so ticks can
        /// overlap, which is why TryDoWork locks.
        /// </summary>
        protected void Initialize()
        {
            looperTimer = new System.Timers.Timer(this.INIT_INTERVAL);
            looperTimer.Elapsed += new ElapsedEventHandler(looperTimer_Elapsed);
            looperTimer.Start();    
        }

        protected System.Timers.Timer looperTimer;

        private void looperTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.TryDoWork();
        }

        protected void TryDoWork()
        {
            // Check and set happen together under the lock, so only one caller goes on. Other
            // callers return at once instead of waiting.
            lock (workLock)
            {
                if (this.IsWorking)
                    return;

                this.IsWorking = true;
            }

            try
            {
                // pre impostazione del timer, nel caso non si riscontrasero problemi di connessione
                looperTimer.Interval = this.SHORT_INTERVAL; // 30 minuti

                bool configurationIsDone = KnosServiceConfiguration.GetIsConfigurationDone();
                if (!configurationIsDone)
                {
                    Common.Log.Log.I("Le elaborazioni sono bloccate, l'applicazione è appena stata installata e bisogna confermare la configurazione del portale selezionato. Avviare il pannello di controllo per confermare il portale e sbloccare le procedure");
                    looperTimer.Interval = this.LONG_INTERVAL;
                    return;
                }

                this.TrySyncronizeDirectory();

             
            }
            finally
            {
                this.IsWorking = false;
            }
        }


        private void TrySyncronizeDirectory()
        {

            // Runs only when at least one directory is configured. SyncronizedDirectory is
            // reloaded on every run because Syncronize and CurrentSyncInfo depend on it.
            if (DirectoryAnalizerConfiguration.Current.Directories != null &&
                DirectoryAnalizerConfiguration.Current.Directories.Count > 0)
            {
                this.SyncronizedDirectory = this.GetSyncronizedDirectory();
                this.Syncronize();
            }
        }
        #endregion


        /// <summary>
        /// Metodo che verifica la connessione e richiede le variazioni di stato dei documenti
        /// </summary>
        /// <returns></returns>
        private void Syncronize()
        {
            // The result of the connection test is read from sp after the event is raised, because
            // handlers fill it in. On failure the interval becomes one hour and no request is
            // sent.
            if (this.SyncronizedDirectory == null)
                return;
            Common.Log.Log.I("Avvio sincronizzazione directory FEPA CICLO PASSIVO" + DateTime.Now.ToString());
            var sp = new KnosRemoteFE_ServicesTestArg();
            KnosRemoteFE_CicloPassivo_ServicesTestEvent.RaiseEvent(sp);

            // Riforisco senza incertezze la connessione
            looperTimer.Interval = this.SHORT_INTERVAL;

            // se il risultato è diverso da OK
            if (!sp.IsTestValidated)
            {
                LogService.Current.Warn(string.Format("Il server FEPA di knos non risponde o l'autenticazione non è valida {0}", sp.TestMessageResult));
                LogService.Current.Warn(string.Format("Incremento intervallo di analisi directory a {0}ms", this.LONG_INTERVAL));
                looperTimer.Interval = this.LONG_INTERVAL;

                return;
            }

          
            // Needed when a loaded SyncFile.info has no start date. The start comes from the
            // highest change date seen so far; if there is none, a fixed early date is used for
            // both values and saved, so every change is requested.
            if (!this.CurrentSyncInfo.LastUpdateDateReceived.HasValue)
            {
                if (this.CurrentSyncInfo.MaxChangeStateReceived.HasValue)
                {
                    this.CurrentSyncInfo.LastUpdateDateReceived = CurrentSyncInfo.MaxChangeStateReceived.Value;
                }
                else
                {
                    // e chiedo di aggiornare tutto 
                    this.CurrentSyncInfo.LastUpdateDateReceived = new DateTime(2013, 1, 1);
                    // questo per non perdere i dati eventualmente inseriti tra sopra
                    CurrentSyncInfo.MaxChangeStateReceived = CurrentSyncInfo.LastUpdateDateReceived;
                    
                    SaveLastSyncronizationInfo();
                }
            }


            // Asks for changes since the start date, for the next page; replies arrive through the
            // handlers above.
            this.RaiseChangeStatusRequestEvent(new SearchChangedStatusRequestArg(
                this.CurrentSyncInfo.LastUpdateDateReceived.Value, this.CurrentSyncInfo.NextPageToRequest(), 
                this.SyncronizedDirectory.MergeMTAndInvoices));
        }

        /// <summary>
        /// Identifica la cartella che permette la syncronizzazione al di sotto di questo worker
        /// </summary>
        public DirectoryConfig SyncronizedDirectory { get; set; }

        /// <summary>
        /// Built once from SyncronizedDirectory.DirectoryPath and then cached. It is rebuilt only
        /// if the protected field is set back to null.
        /// </summary>
        public List<SyncDirectory> CurrentSyncronizedDirectories
        {
            get
            {
                if (this._currentSyncronizedDirectories == null)
                {
                    this._currentSyncronizedDirectories = GetSyncFolders(SyncronizedDirectory.DirectoryPath);
                }
                return this._currentSyncronizedDirectories;
            }
        }
        internal abstract List<SyncDirectory> GetSyncFolders(string basePath);

        protected List<SyncDirectory> _currentSyncronizedDirectories;

        /// <summary>
        /// Saves paging progress from a reply. If the reply was page 2 of 5, both values are stored
        /// and a new run always starts. If it was page 5 of 5, the paging is cleared and the start
        /// date moves to the highest change date, so the next request asks only for newer changes,
        /// and a new run starts only if ForceAutoRestart is set.
        /// </summary>
        protected void OnDirectorySyncronizationInfoUpdateRequestEvent(DirectorySyncronizationInfoUpdateRequestArg obj)
        {
         
            bool restart = false;
            if (obj.LastPageElaborated != null)
                CurrentSyncInfo.LastPageElaborated = obj.LastPageElaborated.Value;
            if (obj.LastPageElaborated != null && obj.PageCount != null && (obj.LastPageElaborated.Value == obj.PageCount.Value))
            {
                
                // torno a pagina 1
                CurrentSyncInfo.PageCount = null;
                CurrentSyncInfo.LastPageElaborated = null;

                if (CurrentSyncInfo.MaxChangeStateReceived.HasValue)
                {
                    CurrentSyncInfo.LastUpdateDateReceived = CurrentSyncInfo.MaxChangeStateReceived.Value;
                }

                restart = obj.ForceAutoRestart;

            }
            else
            {
               
                CurrentSyncInfo.PageCount = obj.PageCount;
                CurrentSyncInfo.LastPageElaborated = obj.LastPageElaborated;

                restart = true;

            }

            // The timestamp is set and the state saved on both branches.
            CurrentSyncInfo.LastUpdateTime = DateTime.Now;
            SaveLastSyncronizationInfo();

            if (restart)
            {
                // The new run goes through TryDoWork's guard after a 100 ms pause, so it is
                // skipped if the current run is still marked as working.
                Task.Run(() =>
                {
                    // Attesa perchè realmrente terminato il ciclo attivo
                    Thread.Sleep(100);
                    this.TryDoWork();
                });
            }
        }

       
        protected abstract void WriteJobOutput(SyncDirectory res, SyncUnit syncUnit);

        protected abstract DirectoryConfig GetSyncronizedDirectory();


        protected abstract void RaiseChangeStatusRequestEvent(SearchChangedStatusRequestArg searchChangedStatusRequestArg);

        #endregion


        /// <summary>
        /// Al green maintenance mode ci dice se effettivamente i file sono
        /// stati caricati/scaricati e le operazioni riuscite o no...
        /// Questo "stato" è utile anche nel caso ci fosse un errore o un eccezione
        /// Nella richiesta di sincronizzazione. Fin quando le cose non vanno come dovrebbero il client
        /// Manterra LastUpdateDateReceived al suo valore eliminando il rischio di perdita di aggiornamenti.
        /// </summary>
        public SyncInfo CurrentSyncInfo
        {
            get
            {
                EnsureLastSyncronizationInfo();
                return this._currentSyncInfo;
            }
        }

        protected SyncInfo _currentSyncInfo;
        /// <summary>
        /// Each access checks for SyncFile.info. An existing file is read only once and then
        /// cached. A missing file creates a new SyncInfo with the current time and an early start
        /// date, then saves it, so deleting the file resets progress.
        /// </summary>
        private void EnsureLastSyncronizationInfo()
        {
            var file = Path.Combine(this.SyncronizedDirectory.DirectoryPath, "SyncFile.info");
            if (File.Exists(file))
            {
                if (_currentSyncInfo == null)
                {
                    var dataContractSerializer = new System.Runtime.Serialization.DataContractSerializer(typeof(SyncInfo));
                    using (var stream = File.OpenRead(file))
                    {
                        // If the file holds another type, the as cast gives null.
                        _currentSyncInfo = dataContractSerializer.ReadObject(stream) as SyncInfo;
                    }
                }
            }
            else
            {
                _currentSyncInfo = new SyncInfo();
                _currentSyncInfo.LastUpdateTime = DateTime.Now; // evito di riprocessare tutte le attività
                _currentSyncInfo.LastUpdateDateReceived = new DateTime(2013,1,1);

                SaveLastSyncronizationInfo();
            }
        }
        
        /// <summary>
        /// Writes indented XML without a declaration. Errors are logged and not rethrown, so the
        /// in-memory state stays as it is. Nothing is written while the state is null.
        /// </summary>
        private void SaveLastSyncronizationInfo()
        {
            if (_currentSyncInfo != null)
            {
                var dataContractSerializer = new System.Runtime.Serialization.DataContractSerializer(typeof(SyncInfo));
                var file = Path.Combine(this.SyncronizedDirectory.DirectoryPath, "SyncFile.info");
                try
                {

                    using (var fs = System.Xml.XmlWriter.Create(file,
                        new System.Xml.XmlWriterSettings()
                        {
                            Indent = true,
                            OmitXmlDeclaration = true,
                            WriteEndDocumentOnClose = true
                        })
                        )
                    {
                        try
                        {
                            dataContractSerializer.WriteObject(fs, _currentSyncInfo);
                        }
                        catch (Exception ex)
                        {
                            LogService.Current.Error("Errore nella scrittura del file FileInfo", ex);
                        }
                        finally
                        {
                            fs.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogService.Current.Error("Errore nella dispose di SaveLastSyncronizationInfo", ex);
                }
            }
        }
        protected abstract void RemoveFileOnOtherFolders(SyncDirectory untouchableFolder, SyncUnit syncUnit);
    }
}
