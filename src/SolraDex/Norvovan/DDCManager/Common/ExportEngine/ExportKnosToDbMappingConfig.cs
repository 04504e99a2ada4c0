/*
 * Holds the saved setup of one export from a Knos publication type to the preservation index. It
 * is serialised with DataContractSerializer: members marked DataMember are saved, while IsToExport
 * and DataDecoderConfig stay in memory only. Most properties with a backing field raise
 * PropertyChanged only when the value really changes. Objects are compared by reference and
 * booleans by value. The KnownType attributes let the serializer accept the listed derived field
 * configuration types where a base type is declared.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.DataDecoder;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.Common.ExportEngine
{
    /// <summary>
    /// Esportazione di un tipo di pubblicazione Knos verso l'indice di conservazione: sorgente, destinazione e mappature dei campi.
    /// </summary>
    [DataContract]
    [KnownType(typeof(KnosToIndexFieldConfiguration))]
    [KnownType(typeof(KnosApi.DDCSender.ExportEngine.ConstantToIndexFieldConfiguration))]
    public class ExportKnosToDbMappingConfig : INotifyPropertyChanged
    {
        /// <summary>
        /// The list starts empty here, but DataContractSerializer does not run constructors. After
        /// loading, the list is whatever the saved data holds.
        /// </summary>
        public ExportKnosToDbMappingConfig()
        {
            this.CopyFieldPattern = new List<ExportFieldMappingDefBase>();
        }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        ExportPubblicationSource source;
        [DataMember]
        public ExportPubblicationSource Source
        {
            get { return source; }
            // The check is by reference, so assigning an equal but distinct object still raises
            // Source.
            set { if (!object.ReferenceEquals(source, value)) { source = value; OnPropertyChanged("Source"); } }
        }

        ExportDestination destination;
        [DataMember]
        public ExportDestination Destination
        {
            get { return destination; }
            set { if (!object.ReferenceEquals(destination, value)) { destination = value; OnPropertyChanged("Destination"); } }
        }

        /// <summary>
        /// An auto-property with no notification; adding or removing mappings in the list raises no
        /// PropertyChanged.
        /// </summary>
        [DataMember]
        public List<ExportFieldMappingDefBase> CopyFieldPattern { get; set; }

        bool isActive;
        [DataMember]
        public bool IsActive
        {
            get { return isActive; }
            // The notification is skipped when the same value is set again, so repeated
            // assignments stay silent.
            set { if (isActive != value) { isActive = value; OnPropertyChanged("IsActive"); } }
        }

        bool isActiveCicle;
        [DataMember]
        public bool IsActiveCicle
        {
            get { return isActiveCicle; }
            set { if (isActiveCicle != value) { isActiveCicle = value; OnPropertyChanged("IsActiveCicle"); } }
        }

        bool isDigitalSignRequired;
        [DataMember]
        public bool IsDigitalSignRequired
        {
            get { return isDigitalSignRequired; }
            set { if (isDigitalSignRequired != value) { isDigitalSignRequired = value; OnPropertyChanged("IsDigitalSignRequired"); } }
        }

        bool isValidated;
        [DataMember]
        public bool IsValidated
        {
            get { return isValidated; }
            set { if (isValidated != value) { isValidated = value; OnPropertyChanged("IsValidated"); } }
        }

        /// <summary>
        /// No DataMember, so each loaded configuration starts with this false.
        /// </summary>
        bool isToExport;
        /// <summary>
        /// Chosen in the control panel for export to a .map file (not saved).
        /// </summary>
        public bool IsToExport
        {
            get { return isToExport; }
            set { if (isToExport != value) { isToExport = value; OnPropertyChanged("IsToExport"); } }
        }

        /// <summary>
        /// Tabelle di decodifica disponibili (contesto del pannello, non salvato).
        /// </summary>
        public DataDecoderConfig DataDecoderConfig { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The name passed must match a property name exactly, or bound views will not refresh.
        /// Nothing happens when no handler is attached.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
