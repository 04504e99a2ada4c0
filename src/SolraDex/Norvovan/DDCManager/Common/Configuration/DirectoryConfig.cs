/*
 * Settings for one watched folder, serialized as a data contract and edited by the control panel.
 * Each stored property keeps a private field, and its setter acts only when the value really
 * changes, calling OnPropertyChanged, which sets IsConfigurationChanged and raises
 * PropertyChanged. Some setters also raise PropertyChanging beforehand. A few read-only properties
 * derive values from the stored ones: whether the folder uploads, the index search pattern, a
 * summary line and the sender code fallback. IsConfigurationChanged carries no DataMember, so it
 * is not part of the serialized data.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    [DataContract]
    public class DirectoryConfig
    {
        [DataMember]
        public bool IsValidated { get; set; }

        /// <summary>
        /// The standard folder set-up writes csv or xml here; IndexFileSearchPattern normalizes
        /// whatever form is stored.
        /// </summary>
        [DataMember]
        public string IndexFileExtension { get; set; }

        [DataMember]
        public string AttachFileExtension { get; set; }

        /// <summary>
        /// Not serialized; derived from JobMode. It is true for every mode except the three syncro
        /// ones, so any other mode counts as an upload folder.
        /// </summary>
        public bool IsUploadDirectory
        {
            get
            {
                return ((JobMode != JobMode.FEPASyncro) && (JobMode != JobMode.HUBSyncro) && (JobMode != JobMode.ALBENIXSyncro));
            }
        }

        public DirectoryConfig()
        {
        }

        /// <summary>
        /// Set by OnPropertyChanged and never cleared inside this class.
        /// </summary>
        public bool IsConfigurationChanged { get; set; }

        private JobMode jobMode;
        [DataMember]
        public JobMode JobMode
        {
            get { return jobMode; }
            set
            {
                // object.Equals boxes both enum values and compares them, so assigning the current
                // mode raises nothing.
                if (!object.Equals(this.jobMode, value))
                {
                    this.jobMode = value;
                    this.OnPropertyChanged("JobMode");
                }
            }
        }


        /// <summary>
        /// Null means no HUB flow; the standard set-up gives a flow only to the HUB upload folders.
        /// </summary>
        private HUBFlow? hubFlow;
        [DataMember]
        public HUBFlow? HUBFlow
        {
            get { return hubFlow; }
            set
            {
                // Nullable comparison: null against null counts as equal, and null against any
                // flow as different, so both clearing and setting the flow notify.
                if (hubFlow != value)
                {
                    hubFlow = value;
                    OnPropertyChanged("HUBFlow");
                }
            }
        }


        /// <summary>
        /// Also the fallback for AlbenixSenderCode. Changing it notifies only HUBOfficeCode, even
        /// when the AlbenixSenderCode getter's result changes with it.
        /// </summary>
        private string hubOfficeCode;
        [DataMember]
        public string HUBOfficeCode
        {
            get { return hubOfficeCode; }
            set
            {
                if (hubOfficeCode != value)
                {
                    hubOfficeCode = value;
                    OnPropertyChanged("HUBOfficeCode");
                }
            }
        }


        private string albenixSenderCode;
        [DataMember]
        public string AlbenixSenderCode
        {
            // Falls back to the HUB office code when no sender code of its own is set or it is
            // only whitespace. Example: sender "  " with office A01 gives A01; sender B02 gives
            // B02.
            get
            {
                if (!string.IsNullOrWhiteSpace(albenixSenderCode))
                    return albenixSenderCode;
                return this.hubOfficeCode;
            }
            set
            {
                // Compares with the stored field, not the getter, so assigning the value the
                // fallback already shows still stores it explicitly and notifies.
                if (albenixSenderCode != value)
                {
                    this.albenixSenderCode = value;
                    this.OnPropertyChanged("AlbenixSenderCode");
                }
            }
        }

        private bool decodeSignedFiles;
        [DataMember]
        public bool DecodeSignedFiles
        {
            get { return decodeSignedFiles; }
            set
            {
                if (!object.Equals(this.decodeSignedFiles, value))
                {
                    // PropertyChanging is raised before the field changes, so its listeners still
                    // read the old value.
                    this.OnPropertyChanging("DecodeSignedFiles");
                    this.decodeSignedFiles = value;
                    this.OnPropertyChanged("DecodeSignedFiles");
                }
            }
        }

        /// <summary>
        /// The value AddStandardDirectory compares, ignoring case, and that the HUB migration
        /// rewrites; it is also what ToString shows.
        /// </summary>
        private string directoryPath;
        [DataMember]
        public string DirectoryPath
        {
            get { return directoryPath; }
            set
            {
                if (!object.Equals(this.directoryPath, value))
                {
                    this.OnPropertyChanging("DirectoryPath");
                    this.directoryPath = value;
                    this.OnPropertyChanged("DirectoryPath");
                }
            }
        }

        public string IndexFileSearchPattern
        {
            get
            {
                // Spaces, asterisks and dots are trimmed from both ends and one dot is put in
                // front. Examples: "*.csv " gives .csv, "xml" gives .xml, an empty extension gives
                // just ".", and null gives "".
                if (IndexFileExtension != null)
                    return "." + this.IndexFileExtension.Trim(' ', '*', '.');
                else
                    return "";
            }
        }

        private bool searchForAttach;
        [DataMember]
        public bool SearchForAttach
        {
            get { return searchForAttach; }
            set
            {
                if (!object.Equals(this.searchForAttach, value))
                {
                    this.OnPropertyChanging("SearchForAttach");
                    this.searchForAttach = value;
                    this.OnPropertyChanged("SearchForAttach");
                }
            }
        }

        private bool isCicloAttivo;
        [DataMember]
        public bool IsCicloAttivo
        {
            get { return isCicloAttivo; }
            set
            {
                if (!object.Equals(this.isCicloAttivo, value))
                {
                    this.OnPropertyChanging("IsCicloAttivo");
                    this.isCicloAttivo = value;
                    this.OnPropertyChanged("IsCicloAttivo");
                }
            }
        }

        private bool precompiledData;
        [DataMember]
        public bool PrecompiledData
        {
            get { return precompiledData; }
            set
            {
                if (!object.Equals(this.precompiledData, value))
                {
                    this.OnPropertyChanging("PrecompiledData");
                    this.precompiledData = value;
                    this.OnPropertyChanged("PrecompiledData");
                }
            }
        }

        private string description;
        [DataMember]
        public string Description
        {
            get { return description; }
            set
            {
                if (!object.Equals(this.description, value))
                {
                    this.OnPropertyChanging("Description");
                    this.description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }

        private bool mergeMtAndInvoices;
        [DataMember]
        public bool MergeMTAndInvoices
        {
            get { return mergeMtAndInvoices; }
            set
            {
                if (!object.Equals(this.mergeMtAndInvoices, value))
                {
                    this.OnPropertyChanging("MergeMTAndInvoices");
                    this.mergeMtAndInvoices = value;
                    this.OnPropertyChanged("MergeMTAndInvoices");
                }
            }
        }

        /// <summary>
        /// Summary line for display; a null extension or path prints as empty text.
        /// </summary>
        public string Info
        {
            get
            {
                return string.Format("Estensione: {0} - Ricerca allegati: {1} -   Directory: {2}"
                    , IndexFileExtension, SearchForAttach, DirectoryPath);
            }
        }

        private string knosCompanyCode;
        [DataMember]
        public string KnosCompanyCode
        {
            get { return knosCompanyCode; }
            set
            {
                // Ordinal comparison, so a change in letter case alone counts as a change.
                if (!string.Equals(value, knosCompanyCode))
                {
                    knosCompanyCode = value;
                    OnPropertyChanged("KnosCompanyCode");
                }
            }
        }

        private bool isFolderSyncroStatusPermanet;
        [DataMember]
        public bool IsFolderSyncroStatusPemanent
        {
            get
            {
                return isFolderSyncroStatusPermanet;
            }
            set
            {
                if (isFolderSyncroStatusPermanet != value)
                {
                    isFolderSyncroStatusPermanet = value;
                    // The notification name matches the public property spelling, not the field's.
                    OnPropertyChanged("IsFolderSyncroStatusPemanent");
                }
            }
        }

        bool applydigitalSignatureOnAttach;

        [DataMember]
        public bool ApplyDigitalSignatureOnAttach
        {
            get
            {
                return applydigitalSignatureOnAttach;
            }
            set
            {
                if (applydigitalSignatureOnAttach != value)
                {
                    this.applydigitalSignatureOnAttach = value;
                    this.OnPropertyChanged("ApplyDigitalSignatureOnAttach");
                }
            }
        }

        #region status
        /// <summary>
        /// The standard set-up sets this for the CSV_XLSX folders, which also get csv as their
        /// index extension.
        /// </summary>
        bool isSourceToXmlConversionRequired;

        [DataMember]
        public bool IsSourceToXmlConversionRequired
        {
            get
            {
                return isSourceToXmlConversionRequired;
            }
            set
            {
                if (isSourceToXmlConversionRequired != value)
                {
                    this.isSourceToXmlConversionRequired = value;
                    this.OnPropertyChanged("IsSourceToXmlConversionRequired");
                }
            }
        }
        #endregion

        private string parentDirectoryConfigId;

        [DataMember]
        public string ParentDirectoryConfigId
        {
            get
            {
                return parentDirectoryConfigId;
            }
            set
            {
                if (parentDirectoryConfigId != value)
                {
                    parentDirectoryConfigId = value;
                    OnPropertyChanged("ParentDirectoryConfigId");
                }
            }
        }

        string forcedPIVAOnForeignEmptyDests;

        [DataMember]
        public string ForcedPIVAOnForeignEmptyDests
        {
            get
            {
                return forcedPIVAOnForeignEmptyDests;
            }
            set
            {
                if (forcedPIVAOnForeignEmptyDests != value)
                {
                    forcedPIVAOnForeignEmptyDests = value;
                    this.OnPropertyChanged("ForcedPIVAOnForeignEmptyDests");
                }
            }
        }

        private bool downloadOriginalFileFromAlbenix;
        [DataMember]
        public bool DownloadOriginalFileFromAlbenix
        {
            get
            {
                return this.downloadOriginalFileFromAlbenix;
            }
            set
            {
                if (this.downloadOriginalFileFromAlbenix != value)
                {
                    this.downloadOriginalFileFromAlbenix = value;
                    this.OnPropertyChanged("DownloadOriginalFileFromAlbenix");
                }
            }
        }

        private bool downloadAllfilesInSameDirectory;
        [DataMember]
        public bool DownloadAllfilesInSameDirectory
        {
            get
            {
                return this.downloadAllfilesInSameDirectory;
            }
            set
            {
                if (this.downloadAllfilesInSameDirectory != value)
                {
                    this.downloadAllfilesInSameDirectory = value;
                    this.OnPropertyChanged("DownloadAllfilesInSameDirectory");
                }
            }
        }

        #region isConfirmDownloadEnabled
        bool isConfirmDownloadEnabled;

        [DataMember]
        public bool IsConfirmDownloadEnabled
        {
            get
            {
                return isConfirmDownloadEnabled;
            }
            set
            {
                if (isConfirmDownloadEnabled != value)
                {
                    this.isConfirmDownloadEnabled = value;
                    this.OnPropertyChanged("IsConfirmDownloadEnabled");
                }
            }
        }
        #endregion

        #region notifica modifiche proprietà
        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// The flag is set before listeners are called, so they already see the config as changed.
        /// The handler is copied to a local so that an unsubscribe between the null test and the
        /// call cannot leave it null.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            this.IsConfigurationChanged = true;
            PropertyChangedEventHandler ph = PropertyChanged;
            if (ph != null)
            {
                ph(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this leaves IsConfigurationChanged alone. Only some setters
        /// call it, so PropertyChanging listeners do not hear about every property.
        /// </summary>
        protected void OnPropertyChanging(string propertyName)
        {
            PropertyChangingEventHandler ph = PropertyChanging;
            if (ph != null)
            {
                ph(this, new PropertyChangingEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Shows the folder path in lists; it is null when no path is set.
        /// </summary>
        public override string ToString()
        {
            return directoryPath;
        }
    }
}
