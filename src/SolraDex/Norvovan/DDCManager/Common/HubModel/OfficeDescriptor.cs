/*
 * Describes an office with its Id, Descrizione and Sede, plus its own linked offices, so offices
 * nest into a tree of any depth. The two selection flags have no DataMember, so they stay out of
 * the data contract and exist only on the in-memory instance. Each setter notifies only on a real
 * change, comparing strings by value and objects by reference.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace SolraDex.Norvovan.DDCManager.Common.HubModel
{
    [DataContract]
    public class OfficeDescriptor : System.ComponentModel.INotifyPropertyChanged
    {
        public OfficeDescriptor()
        {
            // Each new office starts with an empty child list, so a freshly built node can take
            // children at once.
            this.UfficiCollegati = new List<OfficeDescriptor>();
        }

        private string id;

        [DataMember]
        public string Id
        {
            get { return id; }
            set
            {
                // Compared by value, so setting the same string again raises nothing.
                if (id != value)
                {
                    id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        private string descrizione;
        [DataMember]
        public string Descrizione
        {
            get { return descrizione; }
            set
            {
                if (descrizione != value)
                {
                    descrizione = value;
                    OnPropertyChanged("Descrizione");
                }
            }
        }



        private SedeDescriptor sede;
        [DataMember]
        public SedeDescriptor Sede
        {
            get { return sede; }
            set
            {
                // Reference comparison, so edits inside the current SedeDescriptor raise no event
                // here.
                if (sede != value)
                {
                    sede = value;
                    OnPropertyChanged("Sede");
                }
            }
        }


        private List<OfficeDescriptor> ufficiCollegati;
        [DataMember]
        public List<OfficeDescriptor> UfficiCollegati
        {
            get
            { return ufficiCollegati; }
            set
            {
                // Only swapping in a new list notifies; adding a child office to the existing list
                // does not.
                if (ufficiCollegati != value)
                {
                    ufficiCollegati = value;
                    OnPropertyChanged("UfficiCollegati");
                }
            }
        }



        private bool isSelected;
        /// <summary>
        /// Chosen in the control panel's office list.
        /// </summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                // A plain bool, so toggling to the same value raises nothing and the UI sees only
                // real changes.
                if (isSelected != value)
                {
                    isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        private bool isAlreadySelected;
        /// <summary>
        /// The office already has folders in the current configuration.
        /// </summary>
        public bool IsAlreadySelected
        {
            get { return isAlreadySelected; }
            set
            {
                if (isAlreadySelected != value)
                {
                    isAlreadySelected = value;
                    OnPropertyChanged("IsAlreadySelected");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            // Raised synchronously on the setter's thread; with no handlers attached, the change
            // is simply stored.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
