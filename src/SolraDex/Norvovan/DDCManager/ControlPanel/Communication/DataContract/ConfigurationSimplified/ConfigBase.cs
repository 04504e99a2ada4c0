using System.ComponentModel;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.ConfigurationSimplified
{
    /// <summary>
    /// Base of the simplified wizard's settings: change notification and validation flags that show
    /// as invalid only once the user tried to leave the step (EnableErrorEmit).
    /// </summary>
    [DataContract]
    public class ConfigBase : INotifyPropertyChanged
    {
        private bool errorEmitEnabled;

        public event PropertyChangedEventHandler PropertyChanged;

        public ConfigBase()
        {
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A validation flag as the screen shows it: valid until errors are emitted.
        /// </summary>
        protected bool ValidationValue(bool value)
        {
            return !errorEmitEnabled || value;
        }

        public void EnableErrorEmit()
        {
            errorEmitEnabled = true;
            OnEnableErrorEmit();
        }

        protected virtual void OnEnableErrorEmit()
        {
        }

        public bool ValidateConfiguration(bool emitMessages)
        {
            return OnValidateConfiguration(emitMessages);
        }

        protected virtual bool OnValidateConfiguration(bool emitMessages)
        {
            return true;
        }
    }
}
