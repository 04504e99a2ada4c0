// 
namespace SolraDex.Norvovan.DDCManager.WCF.FEPASender.ServizioFEPA {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceInfoDC", Namespace="http://www.solradex.com/FE/Attiva/2015/03")]
    public partial class ServiceInfoDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ServiceVersionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceVersion {
            get {
                return this.ServiceVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceVersionField, value) != true)) {
                    this.ServiceVersionField = value;
                    this.RaisePropertyChanged("ServiceVersion");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseOutputDataContract", Namespace="http://www.solradex.com/FE/Attiva/2015/03")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchFEOutputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetFEOutputDC))]
    public partial class BaseOutputDataContract : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ServiceInfoDC ServiceInfoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceInfoDC ServiceInfo {
            get {
                return this.ServiceInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceInfoField, value) != true)) {
                    this.ServiceInfoField = value;
                    this.RaisePropertyChanged("ServiceInfo");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserIdentityInputDC", Namespace="http://www.solradex.com/FE/Attiva/2015/03")]
    public partial class UserIdentityInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string SecurityTokenField;
        
        private string UsernameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecurityToken {
            get {
                return this.SecurityTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.SecurityTokenField, value) != true)) {
                    this.SecurityTokenField = value;
                    this.RaisePropertyChanged("SecurityToken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchFEInputDC", Namespace="http://www.solradex.com/FE/Attiva/2015/03")]
    public partial class SearchFEInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private OrderByDC OrderByField;
        
        private int PageNumberField;
        
        private int PageSizeField;
        
        private SearchExpressionDC SearchExpressionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OrderByDC OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderByField, value) != true)) {
                    this.OrderByField = value;
                    this.RaisePropertyChanged("OrderBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                if ((this.PageNumberField.Equals(value) != true)) {
                    this.PageNumberField = value;
                    this.RaisePropertyChanged("PageNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageSize {
            get {
                return this.PageSizeField;
            }
            set {
                if ((this.PageSizeField.Equals(value) != true)) {
                    this.PageSizeField = value;
                    this.RaisePropertyChanged("PageSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SearchExpressionDC SearchExpression {
            get {
                return this.SearchExpressionField;
            }
            set {
                if ((object.ReferenceEquals(this.SearchExpressionField, value) != true)) {
                    this.SearchExpressionField = value;
                    this.RaisePropertyChanged("SearchExpression");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchExpressionDC", Namespace="http://www.solradex.com/FE/Attiva/2015/03")]
    public partial class SearchExpressionDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private SearchClauseDC SearchClauseField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SearchClauseDC SearchClause {
            get {
                return this.SearchClauseField;
            }
            set {
                if ((object.ReferenceEquals(this.SearchClauseField, value) != true)) {
                    this.SearchClauseField = value;
                    this.RaisePropertyChanged("SearchClause");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchClauseDC", Namespace="http://www.solradex.com/FE/Attiva/2015/03")]
    public partial class SearchClauseDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private SearchClauseArgumentDC[] ArgsField;
        
        private SearchClauseOperator OpField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SearchClauseArgumentDC[] Args {
            get {
                return this.ArgsField;
            }
            set {
                if ((object.ReferenceEquals(this.ArgsField, value) != true)) {
                    this.ArgsField = value;
                    this.RaisePropertyChanged("Args");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SearchClauseOperator Op {
            get {
                return this.OpField;
            }
            set {
                if ((this.OpField.Equals(value) != true)) {
                    this.OpField = value;
                    this.RaisePropertyChanged("Op");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchClauseArgumentDC", Namespace="http://www.solradex.com/FE/Attiva/2015/03")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SearchClauseDC))]
    public partial class SearchClauseArgumentDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private SearchClauseArgType ArgTypeField;
        
        private object ArgValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SearchClauseArgType ArgType {
            get {
                return this.ArgTypeField;
            }
            set {
                if ((this.ArgTypeField.Equals(value) != true)) {
                    this.ArgTypeField = value;
                    this.RaisePropertyChanged("ArgType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object ArgValue {
            get {
                return this.ArgValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ArgValueField, value) != true)) {
                    this.ArgValueField = value;
                    this.RaisePropertyChanged("ArgValue");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderByDC", Namespace="http://www.solradex.com/FE/Attiva/2015/03")]
    public partial class OrderByDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private OrderByClauseDC[] OrderByClausesField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OrderByClauseDC[] OrderByClauses {
            get {
                return this.OrderByClausesField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderByClausesField, value) != true)) {
                    this.OrderByClausesField = value;
                    this.RaisePropertyChanged("OrderByClauses");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderByClauseDC", Namespace="http://www.solradex.com/FE/Attiva/2015/03")]
    public partial class OrderByClauseDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private OrderByDirection DirectionField;
        
        private string FieldNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OrderByDirection Direction {
            get {
                return this.DirectionField;
            }
            set {
                if ((this.DirectionField.Equals(value) != true)) {
                    this.DirectionField = value;
                    this.RaisePropertyChanged("Direction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FieldName {
            get {
                return this.FieldNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FieldNameField, value) != true)) {
                    this.FieldNameField = value;
                    this.RaisePropertyChanged("FieldName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchFEOutputDC", Namespace="http://www.solradex.com/FE/Attiva/2015/03")]
    public partial class SearchFEOutputDC : BaseOutputDataContract {
        
        private InfoFEDC[] ElencoInfoFEField;
        
        private int PageCountField;
        
        private int PageNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InfoFEDC[] ElencoInfoFE {
            get {
                return this.ElencoInfoFEField;
            }
            set {
                if ((object.ReferenceEquals(this.ElencoInfoFEField, value) != true)) {
                    this.ElencoInfoFEField = value;
                    this.RaisePropertyChanged("ElencoInfoFE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageCount {
            get {
                return this.PageCountField;
            }
            set {
                if ((this.PageCountField.Equals(value) != true)) {
                    this.PageCountField = value;
                    this.RaisePropertyChanged("PageCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                if ((this.PageNumberField.Equals(value) != true)) {
                    this.PageNumberField = value;
                    this.RaisePropertyChanged("PageNumber");
                }
            }
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFEOutputDC", Namespace="http://www.solradex.com/FE/Attiva/2015/03")]
    public partial class GetFEOutputDC : BaseOutputDataContract {
        
        private InfoFEDC InfoFEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InfoFEDC InfoFE {
            get {
                return this.InfoFEField;
            }
            set {
                if ((object.ReferenceEquals(this.InfoFEField, value) != true)) {
                    this.InfoFEField = value;
                    this.RaisePropertyChanged("InfoFE");
                }
            }
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoFEDC", Namespace="http://www.solradex.com/FE/Attiva/2015/03")]
    public partial class InfoFEDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<System.DateTime> DataField;
        
        private System.DateTime DateChangeStatusField;
        
        private System.Nullable<System.DateTime> DateCreationField;
        
        private MessaggioSdIDC[] ElencoMessaggiSdIField;
        
        private FileInfoDC[] FileListField;
        
        private string FileNameField;
        
        private long IdFatturaField;
        
        private int IdStatusField;
        
        private string IdentificativoSdIField;
        
        private string NumeroField;
        
        private string UserFileNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Data {
            get {
                return this.DataField;
            }
            set {
                if ((this.DataField.Equals(value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateChangeStatus {
            get {
                return this.DateChangeStatusField;
            }
            set {
                if ((this.DateChangeStatusField.Equals(value) != true)) {
                    this.DateChangeStatusField = value;
                    this.RaisePropertyChanged("DateChangeStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateCreation {
            get {
                return this.DateCreationField;
            }
            set {
                if ((this.DateCreationField.Equals(value) != true)) {
                    this.DateCreationField = value;
                    this.RaisePropertyChanged("DateCreation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MessaggioSdIDC[] ElencoMessaggiSdI {
            get {
                return this.ElencoMessaggiSdIField;
            }
            set {
                if ((object.ReferenceEquals(this.ElencoMessaggiSdIField, value) != true)) {
                    this.ElencoMessaggiSdIField = value;
                    this.RaisePropertyChanged("ElencoMessaggiSdI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FileInfoDC[] FileList {
            get {
                return this.FileListField;
            }
            set {
                if ((object.ReferenceEquals(this.FileListField, value) != true)) {
                    this.FileListField = value;
                    this.RaisePropertyChanged("FileList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdFattura {
            get {
                return this.IdFatturaField;
            }
            set {
                if ((this.IdFatturaField.Equals(value) != true)) {
                    this.IdFatturaField = value;
                    this.RaisePropertyChanged("IdFattura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdStatus {
            get {
                return this.IdStatusField;
            }
            set {
                if ((this.IdStatusField.Equals(value) != true)) {
                    this.IdStatusField = value;
                    this.RaisePropertyChanged("IdStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoSdI {
            get {
                return this.IdentificativoSdIField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoSdIField, value) != true)) {
                    this.IdentificativoSdIField = value;
                    this.RaisePropertyChanged("IdentificativoSdI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Numero {
            get {
                return this.NumeroField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroField, value) != true)) {
                    this.NumeroField = value;
                    this.RaisePropertyChanged("Numero");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserFileName {
            get {
                return this.UserFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserFileNameField, value) != true)) {
                    this.UserFileNameField = value;
                    this.RaisePropertyChanged("UserFileName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileInfoDC", Namespace="http://www.solradex.com/FE/Attiva/2015/03")]
    public partial class FileInfoDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string FileDescrField;
        
        private string FileMD5Field;
        
        private string FileNameField;
        
        private long FileSizeField;
        
        private FEFileType FileTypeField;
        
        private long IdDocField;
        
        private long IdObjectField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileDescr {
            get {
                return this.FileDescrField;
            }
            set {
                if ((object.ReferenceEquals(this.FileDescrField, value) != true)) {
                    this.FileDescrField = value;
                    this.RaisePropertyChanged("FileDescr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileMD5 {
            get {
                return this.FileMD5Field;
            }
            set {
                if ((object.ReferenceEquals(this.FileMD5Field, value) != true)) {
                    this.FileMD5Field = value;
                    this.RaisePropertyChanged("FileMD5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long FileSize {
            get {
                return this.FileSizeField;
            }
            set {
                if ((this.FileSizeField.Equals(value) != true)) {
                    this.FileSizeField = value;
                    this.RaisePropertyChanged("FileSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FEFileType FileType {
            get {
                return this.FileTypeField;
            }
            set {
                if ((this.FileTypeField.Equals(value) != true)) {
                    this.FileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdDoc {
            get {
                return this.IdDocField;
            }
            set {
                if ((this.IdDocField.Equals(value) != true)) {
                    this.IdDocField = value;
                    this.RaisePropertyChanged("IdDoc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdObject {
            get {
                return this.IdObjectField;
            }
            set {
                if ((this.IdObjectField.Equals(value) != true)) {
                    this.IdObjectField = value;
                    this.RaisePropertyChanged("IdObject");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessaggioSdIDC", Namespace="http://www.solradex.com/FE/Attiva/2015/03")]
    public partial class MessaggioSdIDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<System.DateTime> DateCreationField;
        
        private FileInfoDC[] FileListField;
        
        private long IdObjectField;
        
        private string IdentificativoSdIField;
        
        private string MessageIdField;
        
        private string NomeFileField;
        
        private TipoMessaggioSdI TipoMessaggioSdIField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateCreation {
            get {
                return this.DateCreationField;
            }
            set {
                if ((this.DateCreationField.Equals(value) != true)) {
                    this.DateCreationField = value;
                    this.RaisePropertyChanged("DateCreation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FileInfoDC[] FileList {
            get {
                return this.FileListField;
            }
            set {
                if ((object.ReferenceEquals(this.FileListField, value) != true)) {
                    this.FileListField = value;
                    this.RaisePropertyChanged("FileList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdObject {
            get {
                return this.IdObjectField;
            }
            set {
                if ((this.IdObjectField.Equals(value) != true)) {
                    this.IdObjectField = value;
                    this.RaisePropertyChanged("IdObject");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoSdI {
            get {
                return this.IdentificativoSdIField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoSdIField, value) != true)) {
                    this.IdentificativoSdIField = value;
                    this.RaisePropertyChanged("IdentificativoSdI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageId {
            get {
                return this.MessageIdField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageIdField, value) != true)) {
                    this.MessageIdField = value;
                    this.RaisePropertyChanged("MessageId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFile {
            get {
                return this.NomeFileField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFileField, value) != true)) {
                    this.NomeFileField = value;
                    this.RaisePropertyChanged("NomeFile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoMessaggioSdI TipoMessaggioSdI {
            get {
                return this.TipoMessaggioSdIField;
            }
            set {
                if ((this.TipoMessaggioSdIField.Equals(value) != true)) {
                    this.TipoMessaggioSdIField = value;
                    this.RaisePropertyChanged("TipoMessaggioSdI");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServizioFEAttivaClient : System.ServiceModel.ClientBase<IServizioFEAttiva>, IServizioFEAttiva {
        
        public ServizioFEAttivaClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GetFEOutputDC GetFE(UserIdentityInputDC UserIdentity, int IdFattura) {
            return base.Channel.GetFE(UserIdentity, IdFattura);
        }
        
        public System.Threading.Tasks.Task<GetFEOutputDC> GetFEAsync(UserIdentityInputDC UserIdentity, int IdFattura) {
            return base.Channel.GetFEAsync(UserIdentity, IdFattura);
        }
        
        public SearchFEOutputDC SearchFE(UserIdentityInputDC UserIdentity, SearchFEInputDC SearchFE1) {
            return base.Channel.SearchFE(UserIdentity, SearchFE1);
        }
        
        public System.Threading.Tasks.Task<SearchFEOutputDC> SearchFEAsync(UserIdentityInputDC UserIdentity, SearchFEInputDC SearchFE) {
            return base.Channel.SearchFEAsync(UserIdentity, SearchFE);
        }
        
    }
    }
