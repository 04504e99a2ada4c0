/*
 * Holds one wizard step's state and raises PropertyChanged through OnPropertyChanged only when
 * IsActive, StepShortDescription or IsEnabled actually changes, so bound views refresh without
 * repeated notifications.
 */
using System.ComponentModel;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.Wf
{
    public class StepDescriptor : INotifyPropertyChanged
    {
        bool isActive;
        string stepShortDescription;
        bool isEnabled;

        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// An auto-property, so changing it raises no notification and bound views keep the old
        /// name.
        /// </summary>
        public string StepName { get; set; }


        public bool IsActive
        {
            get { return isActive; }
            set
            {
                if (!value.Equals(isActive))
                {
                    isActive = value;
                    // The name passed must match the property name exactly, or bindings listening
                    // for it won't update.
                    OnPropertyChanged("IsActive");
                }
            }
        }

        public string StepShortDescription
        {
            get { return stepShortDescription; }
            set
            {
                // Static string.Equals accepts null on either side, so null to null raises nothing
                // while null to empty does.
                if (!string.Equals(value, stepShortDescription))
                {
                    stepShortDescription = value;
                    OnPropertyChanged("StepShortDescription");
                }
            }
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if (!value.Equals(isEnabled))
                {
                    isEnabled = value;
                    OnPropertyChanged("IsEnabled");
                }
            }
        }


        public void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, and raising is skipped.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
