using System.ComponentModel;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.ImportEngine
{
    /// <summary>
    /// Base dei campi sorgente e destinazione delle mappature: etichetta, ricerca e notifica delle modifiche.
    /// </summary>
    [DataContract]
    public abstract class FieldConfiguration : INotifyPropertyChanged
    {
        string label;
        [DataMember]
        public string Label
        {
            get { return label; }
            set
            {
                if (!string.Equals(value, label))
                {
                    label = value;
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Vero se l'etichetta (in minuscolo) contiene il testo cercato.
        /// </summary>
        public virtual bool IsMatch(string search)
        {
            return this.Label != null && search != null && this.Label.ToLowerInvariant().Contains(search);
        }

        public override string ToString()
        {
            return this.Label;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
