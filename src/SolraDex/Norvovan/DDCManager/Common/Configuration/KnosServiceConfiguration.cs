/*
 * Holds the saved account settings of the service: per-server user names and passwords, feature
 * switches, the SoggettoConservazione_ identity fields and the HUB credentials. Each setter raises
 * a property-change notification only when its value really changes. A static cached instance is
 * loaded lazily through Current and written through TrySaveConfiguration, both going to the base
 * class under the single key KNOSSERVICE_CONFIGURATION_KEY. Whether first setup is finished is
 * tracked apart from the saved data, by a marker file in the configuration folder plus a static
 * flag, and is copied into IsConfigurationDone on each load and save. After deserialization, blank
 * per-server credentials are filled from KnosUserName and KnosPassword.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Log;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    /// <summary>
    /// Serialized as a data contract, so only members marked DataMember take part in saving and
    /// loading.
    /// </summary>
    [DataContract]
    public class KnosServiceConfiguration : ConfigurationBaseClass
    {
        /// <summary>
        /// Process-wide cached instance returned by Current; replaced by TryLoadConfiguration,
        /// TrySaveConfiguration and the Current setter.
        /// </summary>
        private static KnosServiceConfiguration _current;
        /// <summary>
        /// Guards the lazy load in Current so two threads that both find the cache empty don't both
        /// load.
        /// </summary>
        private static readonly object lockObject = new object();
        /// <summary>
        /// Set to true only by SetConfigurationDone; while it is null or false,
        /// GetIsConfigurationDone checks the marker file on every call.
        /// </summary>
        private static bool? isConfigurationDone;

        /// <summary>
        /// Name of the marker file, joined to the base configuration folder by
        /// GetConfigDataFilePath; any non-blank content means setup is done.
        /// </summary>
        public const string CONFIG_DATA_FILENAME = "Configdata.Info";

        /// <summary>
        /// Storage key passed to the base class for loading, saving and the existence check.
        /// </summary>
        public static readonly string KNOSSERVICE_CONFIGURATION_KEY = "KNOSSERVICE_CONFIGURATION_KEY";

        #region campi privati

        private string knosUserName;
        private string knosPassword;


        private string serverFEPAAttivoUserName;
        private string serverFEPAAttivoPassword;

        private string serverFEPAPassivoUserName;
        private string serverFEPAPassivoPassword;

        private string serverCSUserName;
        private string serverCSPassword;

        private bool isSubstorageServiceConfigEnabled;
        private bool isFEPA_CicloAttivo_ServiceConfigEnabled;
        private bool isFEPA_CicloPassivo_ServiceConfigEnabled;

        private string soggettoConservazione_IdPaese;
        private string soggettoConservazione_PartitaIva;
        private string soggettoConservazione_CodiceFiscale;
        private string soggettoConservazione_Denominazione;
        private string soggettoConservazione_Nome;
        private string soggettoConservazione_Cognome;

        private bool isHUBServiceConfigEnabled;
        private bool isSyncroServerALBENIXEnabled;

        private bool isUpload2ServerHUBActiveCicleEnabled;

        private string serverHUBTecnicalUser;
        private string serverHUBSecretCode;
        private string serverHUBTransmitter_IdFiscale;

        #endregion
        /// <summary>
        /// New instances start with the substorage, FEPA active-cycle, ALBENIX sync and HUB
        /// switches on, while the FEPA passive-cycle and HUB upload switches stay false, the
        /// default for bool.
        /// </summary>
        public KnosServiceConfiguration()
        {
            // Stores on the instance the same key that the static methods pass to the base class.
            ConfigurationKey = KNOSSERVICE_CONFIGURATION_KEY;
            IsSubstorageServiceConfigEnabled = true;
            IsFEPA_CicloAttivo_ServiceConfigEnabled = true;
            IsSyncroServerALBENIXEnabled = true;
            IsHUBServiceConfigEnabled = true;
        }

        #region Properties

        /// <summary>
        /// Single shared credential: SetValuesOnDeserialized copies it into whichever FEPA and CS
        /// user names are blank after loading, and KnosPassword is used the same way for the
        /// passwords.
        /// </summary>
        [DataMember]
        public string KnosUserName
        {
            get
            {
                return knosUserName;
            }
            set
            {
                // Static object.Equals compares two strings by value and handles null on either
                // side, so assigning the same text again raises no change notification.
                if (!Equals(knosUserName, value))
                {
                    knosUserName = value;
                    OnPropertyChanged("KnosUserName");
                }
            }
        }

        [DataMember]
        public string KnosPassword
        {
            get
            {
                return knosPassword;
            }
            set
            {
                if (!Equals(knosPassword, value))
                {
                    knosPassword = value;
                    OnPropertyChanged("KnosPassword");
                }
            }
        }


        [DataMember]
        public string ServerFEPAAttivoUserName
        {
            get
            {
                return serverFEPAAttivoUserName;
            }
            set
            {
                // string.Equals is ordinal and case-sensitive, so a value that differs only in
                // letter case still counts as a change and notifies.
                if (!string.Equals(value, serverFEPAAttivoUserName))
                {
                    serverFEPAAttivoUserName = value;
                    OnPropertyChanged("ServerFEPAAttivoUserName");
                }
            }
        }


        [DataMember]
        public string ServerFEPAAttivoPassword
        {
            get
            {
                return serverFEPAAttivoPassword;
            }
            set
            {
                if (!string.Equals(value, serverFEPAAttivoPassword))
                {
                    serverFEPAAttivoPassword = value;
                    OnPropertyChanged("ServerFEPAAttivoPassword");
                }
            }
        }


        [DataMember]
        public string ServerFEPAPassivoUserName
        {
            get
            {
                return serverFEPAPassivoUserName;
            }
            set
            {
                if (!string.Equals(value, serverFEPAPassivoUserName))
                {
                    serverFEPAPassivoUserName = value;
                    OnPropertyChanged("ServerFEPAPassivoUserName");
                }
            }
        }

        [DataMember]
        public string ServerFEPAPassivoPassword
        {
            get
            {
                return serverFEPAPassivoPassword;
            }
            set
            {
                if (!string.Equals(value, serverFEPAPassivoPassword))
                {
                    serverFEPAPassivoPassword = value;
                    OnPropertyChanged("ServerFEPAPassivoPassword");
                }
            }
        }


        [DataMember]
        public string ServerCSUserName
        {
            get
            {
                return serverCSUserName;
            }
            set
            {
                if (!string.Equals(value, serverCSUserName))
                {
                    serverCSUserName = value;
                    OnPropertyChanged("ServerCSUserName");
                }
            }
        }


        [DataMember]
        public string ServerCSPassword
        {
            get
            {
                return serverCSPassword;
            }
            set
            {
                if (!string.Equals(value, serverCSPassword))
                {
                    serverCSPassword = value;
                    OnPropertyChanged("ServerCSPassword");
                }
            }
        }

        [DataMember]
        public bool IsSubstorageServiceConfigEnabled
        {
            get { return isSubstorageServiceConfigEnabled; }
            set
            {
                if (!Equals(isSubstorageServiceConfigEnabled, value))
                {
                    isSubstorageServiceConfigEnabled = value;
                    OnPropertyChanged("IsSubstorageServiceConfigEnabled");
                }
            }
        }

        [DataMember]
        public bool IsFEPA_CicloAttivo_ServiceConfigEnabled
        {
            get { return isFEPA_CicloAttivo_ServiceConfigEnabled; }
            set
            {
                if (!Equals(isFEPA_CicloAttivo_ServiceConfigEnabled, value))
                {
                    isFEPA_CicloAttivo_ServiceConfigEnabled = value;
                    OnPropertyChanged("IsFEPA_CicloAttivo_ServiceConfigEnabled");
                }
            }
        }

        [DataMember]
        public bool IsFEPA_CicloPassivo_ServiceConfigEnabled
        {
            get { return isFEPA_CicloPassivo_ServiceConfigEnabled; }
            set
            {
                if (!Equals(isFEPA_CicloPassivo_ServiceConfigEnabled, value))
                {
                    isFEPA_CicloPassivo_ServiceConfigEnabled = value;
                    OnPropertyChanged("IsFEPA_CicloPassivo_ServiceConfigEnabled");
                }
            }
        }

        [DataMember]
        public string SoggettoConservazione_IdPaese
        {
            get { return soggettoConservazione_IdPaese; }
            set
            {
                if (!Equals(soggettoConservazione_IdPaese, value))
                {
                    soggettoConservazione_IdPaese = value;
                    OnPropertyChanged("SoggettoConservazione_IdPaese");
                }
            }
        }

        [DataMember]
        public string SoggettoConservazione_PartitaIva
        {
            get { return soggettoConservazione_PartitaIva; }
            set
            {
                if (!Equals(soggettoConservazione_PartitaIva, value))
                {
                    soggettoConservazione_PartitaIva = value;
                    OnPropertyChanged("SoggettoConservazione_PartitaIva");
                }
            }
        }

        [DataMember]
        public string SoggettoConservazione_CodiceFiscale
        {
            get { return soggettoConservazione_CodiceFiscale; }
            set
            {
                if (!Equals(soggettoConservazione_CodiceFiscale, value))
                {
                    soggettoConservazione_CodiceFiscale = value;
                    OnPropertyChanged("SoggettoConservazione_CodiceFiscale");
                }
            }
        }

        [DataMember]
        public string SoggettoConservazione_Denominazione
        {
            get { return soggettoConservazione_Denominazione; }
            set
            {
                if (!Equals(soggettoConservazione_Denominazione, value))
                {
                    soggettoConservazione_Denominazione = value;
                    OnPropertyChanged("SoggettoConservazione_Denominazione");
                }
            }
        }

        [DataMember]
        public string SoggettoConservazione_Nome
        {
            get { return soggettoConservazione_Nome; }
            set
            {
                if (!Equals(soggettoConservazione_Nome, value))
                {
                    soggettoConservazione_Nome = value;
                    OnPropertyChanged("SoggettoConservazione_Nome");
                }
            }
        }

        [DataMember]
        public string SoggettoConservazione_Cognome
        {
            get { return soggettoConservazione_Cognome; }
            set
            {
                if (!Equals(soggettoConservazione_Cognome, value))
                {
                    soggettoConservazione_Cognome = value;
                    OnPropertyChanged("SoggettoConservazione_Cognome");
                }
            }
        }

        [DataMember]
        public bool IsHUBServiceConfigEnabled
        {
            get { return isHUBServiceConfigEnabled; }
            set
            {
                if (!Equals(isHUBServiceConfigEnabled, value))
                {
                    isHUBServiceConfigEnabled = value;
                    OnPropertyChanged("IsHUBServiceConfigEnabled");
                }
            }
        }

        [DataMember]
        public bool IsSyncroServerALBENIXEnabled
        {
            get { return isSyncroServerALBENIXEnabled; }
            set
            {
                if (isSyncroServerALBENIXEnabled != value)
                {
                    isSyncroServerALBENIXEnabled = value;
                    OnPropertyChanged("IsSyncroServerALBENIXEnabled");
                }
            }
        }

        [DataMember]
        public bool IsUpload2ServerHUBActiveCicleEnabled
        {
            get { return isUpload2ServerHUBActiveCicleEnabled; }
            set
            {
                if (isUpload2ServerHUBActiveCicleEnabled != value)
                {
                    isUpload2ServerHUBActiveCicleEnabled = value;
                    OnPropertyChanged("IsUpload2ServerHUBActiveCicleEnabled");
                }
            }
        }

        [DataMember]
        public string ServerHUBTecnicalUser
        {
            get { return serverHUBTecnicalUser; }
            set
            {
                if (!string.Equals(value, serverHUBTecnicalUser))
                {
                    serverHUBTecnicalUser = value;
                    OnPropertyChanged("ServerHUBTecnicalUser");
                }
            }
        }

        [DataMember]
        public string ServerHUBSecretCode
        {
            get { return serverHUBSecretCode; }
            set
            {
                if (!string.Equals(value, serverHUBSecretCode))
                {
                    serverHUBSecretCode = value;
                    OnPropertyChanged("ServerHUBSecretCode");
                }
            }
        }

        [DataMember]
        public string ServerHUBTransmitter_IdFiscale
        {
            get { return serverHUBTransmitter_IdFiscale; }
            set
            {
                if (!Equals(serverHUBTransmitter_IdFiscale, value))
                {
                    serverHUBTransmitter_IdFiscale = value;
                    OnPropertyChanged("ServerHUBTransmitter_IdFiscale");
                }
            }
        }

        /// <summary>
        /// Each load through TryLoadConfiguration overwrites this, CurrentCompanyDescription and
        /// OfficeHexColor with values from AppConfiguration, so stored values for these three don't
        /// survive a load.
        /// </summary>
        [DataMember]
        public string CurrentCompanyCode { get; set; }

        [DataMember]
        public string CurrentCompanyDescription { get; set; }

        /// <summary>
        /// Plain auto-property with no change notification; TryLoadConfiguration and
        /// TrySaveConfiguration overwrite it with the marker-file check, so Current reports that
        /// check rather than the stored value.
        /// </summary>
        [DataMember]
        public bool IsConfigurationDone { get; set; }

        [DataMember]
        public string OfficeHexColor { get; set; }

        #endregion

        #region Static methods

        public static KnosServiceConfiguration Current
        {
            get
            {
                if (_current == null || 
                    string.IsNullOrWhiteSpace(_current.ServerFEPAAttivoUserName) ||
                    string.IsNullOrWhiteSpace(_current.ServerFEPAAttivoPassword) ||
                    string.IsNullOrWhiteSpace(_current.ServerFEPAPassivoPassword) ||
                    string.IsNullOrWhiteSpace(_current.serverFEPAPassivoUserName) ||
                    string.IsNullOrWhiteSpace(_current.ServerCSUserName) ||
                    string.IsNullOrWhiteSpace(_current.ServerCSPassword))
                {
                    // The second null check inside the lock stops a thread that waited here from
                    // loading again after another thread has already filled the cache.
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            TryLoadConfiguration();
                        }

                    }
                }
                return _current;

            }
            set
            {
                // Assigns the cache directly, without the AppConfiguration values and the setup
                // check that TryLoadConfiguration adds, and without raising any event.
                _current = value;
            }
        }

        /// <summary>
        /// Always reloads, even when an instance is already cached, and returns the same object it
        /// caches.
        /// </summary>
        public static KnosServiceConfiguration TryLoadConfiguration()
        {
            // Loads into a local instance and caches it only after the derived fields below are
            // filled in, so Current never sees a partly filled instance.
            var loaded = KnosServiceConfiguration.TryLoadConfiguration<KnosServiceConfiguration>(KNOSSERVICE_CONFIGURATION_KEY);

            // Comes from the static flag and the marker file, not from the stored data.
            loaded.IsConfigurationDone = GetIsConfigurationDone();

            loaded.CurrentCompanyCode = AppConfiguration.CurrentCompanyCode;
            loaded.CurrentCompanyDescription = AppConfiguration.CurrentCompanyDescription;

            loaded.OfficeHexColor = AppConfiguration.OfficeHexColor;

            System.Threading.Volatile.Write(ref _current, loaded);

            return loaded;
        }

        //Determina se è già stata poste le informazioni di configurazione.
        //Controllo sul fatto che esista il file con le informazioni minimali di configurazione
        //oppure in un cambio di versione se il campo sia valorizzato o meno.
        public static bool GetIsConfigurationDone()
        {
            try
            {
                // Fast path: once SetConfigurationDone has run in this process, no file is read.
                if (isConfigurationDone != null && isConfigurationDone.Value)
                {
                    LogService.Current.Debug("La configurazione è stata completata con i dati: {0}", isConfigurationDone);
                    return true;
                }

                var configFileName = GetConfigDataFilePath();
                if (File.Exists(configFileName))
                {
                    // A marker file that exists but holds only whitespace counts as not done; this
                    // result is not stored in isConfigurationDone, so later calls read the file
                    // again.
                    return !String.IsNullOrWhiteSpace(File.ReadAllText(configFileName));
                }

                // Reached only when the marker file is missing; the method logs an error and
                // returns false rather than throwing.
                LogService.Current.Error("La configurazione non è ancora stata completata. Selezionare il file di configurazione prima di procedere");
                return false;
            }
            catch (Exception ex)
            {
                // Any failure while building the path or reading the file is logged and passed on
                // to the caller.
                LogService.Current.Error("Impossibile determinare se l'applicazione è stata appena installata. ", ex);
                throw ex;
            }
        }

        //Terminata la configurazione salva le informazioni di configurazione
        public static void SetConfigurationDone()
        {
            try
            {
                // The timestamp text only needs to be non-blank for GetIsConfigurationDone to
                // accept it; WriteAllText replaces any earlier content.
                File.WriteAllText(GetConfigDataFilePath(), DateTime.Now.ToString());
                // The flag is set only after the write succeeds, so a failed write leaves later
                // checks still going to the file.
                isConfigurationDone = true;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Impossibile determinare se l'applicazione è stata appena installata. ", ex);
                throw ex;
            }
        }

        /// <summary>
        /// The order matters: the base save comes first, then the marker file, then the flag read
        /// back into the instance, and only then the events, so handlers that read Current see the
        /// saved instance already marked done.
        /// </summary>
        public static KnosServiceConfiguration TrySaveConfiguration(KnosServiceConfiguration configToSave)
        {
            _current = KnosServiceConfiguration.TrySaveConfiguration<KnosServiceConfiguration>(KNOSSERVICE_CONFIGURATION_KEY, configToSave);
            SetConfigurationDone();
            // Returns true through the flag that SetConfigurationDone has just set, without
            // reading the file again.
            _current.IsConfigurationDone = GetIsConfigurationDone();

            // Handlers of the Knos-specific event run before those of the general configuration
            // event, because the two raises follow this order.
            KnosConfigurationChangedEvent.RaiseEvent(new ConfigurationChangedEventArgs());
            ConfigurationChangedEvent.RaiseEvent(new ConfigurationChangedEventArgs());

            return _current;
        }

        private static string GetConfigDataFilePath()
        {
            return Path.Combine(GetConfigurationBasePath(), CONFIG_DATA_FILENAME);
        }

        public static bool Exist()
        {
            // Asks the base class whether data is stored under this class's key; this method
            // itself neither loads nor touches the cache.
            return KnosServiceConfiguration.Exist(KNOSSERVICE_CONFIGURATION_KEY);
        }

        #endregion
        /// <summary>
        /// Has no DataMember mark, so it is neither saved nor loaded with the rest and only holds
        /// what is assigned at run time.
        /// </summary>
        public string HUBUrl { get; set; }

        /// <summary>
        /// Runs after each deserialization and fills blank FEPA active, FEPA passive and CS
        /// credentials from KnosUserName and KnosPassword, keeping any non-blank value; the HUB
        /// credentials are never defaulted. Example: stored KnosUserName "u",
        /// ServerFEPAAttivoUserName "a" and the other two user names empty give "a" for FEPA active
        /// and "u" for FEPA passive and CS. The assignments go through the setters, so change
        /// notifications fire while loading.
        /// </summary>
        [OnDeserialized]
        void SetValuesOnDeserialized(StreamingContext context)
        {
            //Defaulting da versioni precedenti
            if (!string.IsNullOrWhiteSpace(this.KnosUserName))
            {
                if (string.IsNullOrWhiteSpace(this.ServerFEPAAttivoUserName))
                    this.ServerFEPAAttivoUserName = this.KnosUserName;

                if (string.IsNullOrWhiteSpace(this.ServerFEPAPassivoUserName))
                    this.ServerFEPAPassivoUserName = this.KnosUserName;

                if (string.IsNullOrWhiteSpace(this.ServerCSUserName))
                    this.ServerCSUserName = this.KnosUserName;
            }

            // Passwords are defaulted independently of user names, so a stored KnosPassword fills
            // blank passwords even when KnosUserName is blank.
            if (!string.IsNullOrWhiteSpace(this.KnosPassword))
            {
                if (string.IsNullOrWhiteSpace(this.ServerFEPAAttivoPassword))
                    this.ServerFEPAAttivoPassword = this.KnosPassword;

                if (string.IsNullOrWhiteSpace(this.ServerFEPAPassivoPassword))
                    this.ServerFEPAPassivoPassword = this.KnosPassword;

                if (string.IsNullOrWhiteSpace(this.ServerCSPassword))
                    this.ServerCSPassword = this.KnosPassword;
            }
        }
    }
}
