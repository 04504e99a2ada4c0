/*
 * Holds five text fields of a location (Indirizzo, Citta, Nazione, Provincia and Cap), each
 * serialized as a data contract member. Every setter compares by value and raises PropertyChanged
 * with the property's name only when the text changes, so bound fields update without redundant
 * events. With no constructor, all five values start null.
 */
using System.Runtime.Serialization;
namespace SolraDex.Norvovan.DDCManager.Common.HubModel
{
    [DataContract]
    public class SedeDescriptor : System.ComponentModel.INotifyPropertyChanged
    {
        private string indirizzo;
        [DataMember]
        public string Indirizzo
        {
            get { return indirizzo; }
            set
            {
                // Setting the same text again, or null over null, raises nothing; changing from
                // null to an empty string does notify.
                if (indirizzo != value)
                {
                    indirizzo = value;
                    OnPropertyChanged("Indirizzo");
                }
            }
        }

        private string citta;

        [DataMember]
        public string Citta
        {
            get { return citta; }
            set
            {
                if (citta != value)
                {
                    citta = value;
                    OnPropertyChanged("Citta");
                }
            }
        }

        private string nazione;

        [DataMember]
        public string Nazione
        {
            get { return nazione; }
            set
            {
                if (nazione != value)
                {
                    nazione = value;
                    OnPropertyChanged("Nazione");
                }
            }
        }

        private string provincia;
        [DataMember]
        public string Provincia
        {
            get { return provincia; }
            set
            {
                if (provincia != value)
                {
                    provincia = value;
                    OnPropertyChanged("Provincia");
                }
            }
        }

        private string cap;

        [DataMember]
        public string Cap
        {
            get { return cap; }
            set
            {
                // Follows the same rule as the other setters: an identical string leaves the field
                // and the listeners untouched.
                if (cap != value)
                {
                    cap = value;
                    OnPropertyChanged("Cap");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            // Raised on the calling thread; when no handler is attached, the new value is stored
            // silently.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
