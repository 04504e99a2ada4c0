using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.Common.ExportEngine
{
    /// <summary>
    /// Base non generica delle mappature verso i campi indice, così tipi diversi stanno in una lista; la rimozione passa da RemoveRequestEvent.
    /// </summary>
    [DataContract]
    public abstract class ExportFieldMappingDefBase : INotifyPropertyChanged
    {
        public event Action<ExportFieldMappingDefBase> RemoveRequestEvent;

        internal void RemoveFromConfig()
        {
            if (RemoveRequestEvent != null)
                RemoveRequestEvent(this);
        }

        /// <summary>
        /// Non serializzato qui: il Source tipizzato della classe derivata porta il valore.
        /// </summary>
        public SourceFieldConfiguration Source { get; set; }

        DestinationFieldConfiguration destination;
        [DataMember]
        public DestinationFieldConfiguration Destination
        {
            get { return destination; }
            set
            {
                if (!object.ReferenceEquals(value, destination))
                {
                    destination = value;
                    OnPropertyChanged("Destination");
                }
            }
        }

        bool isDecodingDataEnabled;
        [DataMember]
        public bool IsDecodingDataEnabled
        {
            get { return isDecodingDataEnabled; }
            set { if (isDecodingDataEnabled != value) { isDecodingDataEnabled = value; OnPropertyChanged("IsDecodingDataEnabled"); } }
        }

        string decoderGroupSelected;
        [DataMember]
        public string DecoderGroupSelected
        {
            get { return decoderGroupSelected; }
            set { if (decoderGroupSelected != value) { decoderGroupSelected = value; OnPropertyChanged("DecoderGroupSelected"); } }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Vista tipizzata del Source della base; un sorgente di altro tipo si legge come null.
    /// </summary>
    [DataContract]
    public abstract class ExportFieldMappingDefinition<S> : ExportFieldMappingDefBase
        where S : SourceFieldConfiguration
    {
        [DataMember]
        public new S Source
        {
            get { return base.Source as S; }
            set { base.Source = value; }
        }
    }
}
