/*
 * Holds a company's identifying fields, its SedeLegale and its linked offices as data contract
 * members, and raises PropertyChanged from each setter so bound views refresh. Every setter
 * assigns and notifies only when the new value differs. Strings compare by value, while SedeLegale
 * and the office list compare by reference. Changes made inside those two objects therefore raise
 * nothing on the company itself.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.HubModel
{
    [DataContract]
    public class CompanyDescriptor : System.ComponentModel.INotifyPropertyChanged
    {
        public CompanyDescriptor()
        {
            // The office list starts empty rather than null, so callers can add offices to a new
            // instance straight away.
            this.UfficiCollegati = new List<OfficeDescriptor>();
        }

        private string partitaIva;
        [DataMember]
        public string PartitaIva
        {
            get { return partitaIva; }
            set
            {
                // Skipping equal values avoids redundant notifications; for example, setting the
                // same text twice raises a single event.
                if (partitaIva != value)
                {
                    partitaIva = value;
                    OnPropertyChanged("PartitaIva");
                }
            }
        }

        private string codiceFiscale;

        [DataMember]
        public string CodiceFiscale
        {
            get { return codiceFiscale; }
            set
            {
                if (codiceFiscale != value)
                {
                    codiceFiscale = value;
                    OnPropertyChanged("CodiceFiscale");
                }
            }
        }

        private string ragioneSociale;
        [DataMember]
        public string RagioneSociale
        {
            get { return ragioneSociale; }
            set
            {
                if (ragioneSociale != value)
                {
                    ragioneSociale = value;
                    OnPropertyChanged("RagioneSociale");
                }
            }
        }

        private string tipologia;
        [DataMember]
        public string Tipologia
        {
            get { return tipologia; }
            set
            {
                if (tipologia != value)
                {
                    tipologia = value;
                    OnPropertyChanged("Tipologia");
                }
            }
        }

        private SedeDescriptor sedeLegale;
        [DataMember]
        public SedeDescriptor SedeLegale
        {
            get { return sedeLegale; }
            set
            {
                // Reference comparison: assigning a different SedeDescriptor with identical fields
                // still notifies, while editing the current one does not.
                if (sedeLegale != value)
                {
                    sedeLegale = value;
                    OnPropertyChanged("SedeLegale");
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
                // Adding or removing items in the existing list raises no event; only replacing
                // the list with another instance does.
                if (ufficiCollegati != value)
                {
                    ufficiCollegati = value;
                    OnPropertyChanged("UfficiCollegati");
                }
            }
        }





        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            // Raised synchronously on the setter's thread with the property name; with no handlers
            // attached, the new value is simply kept.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
