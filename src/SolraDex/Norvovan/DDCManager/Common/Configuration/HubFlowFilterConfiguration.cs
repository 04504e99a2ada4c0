/*
 * HubFlowFilter holds, per flow, an enable flag and a flow descriptor, both serialized, with the
 * same change tracking as the other settings records. HubFlowFilterConfiguration holds the list of
 * such filters under HUB_FLOW_FILTER_CONFIGURATION_KEY. Its IsDownloadConfirmAllowed decides from
 * the flow, the active or passive cycle and the document status whether a download may be
 * confirmed. Current is created on first use as an empty object, so HubFlowFilters is null until
 * it is set.
 */
namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [DataContract]
    public class HubFlowFilter
    {
        
        public bool IsConfigurationChanged { get; set; }
        private bool isFlowFilterEnabled;
        private HubModel.HubFlowDescriptor hubFlowDescriptor;

        [DataMember]
        public bool IsValidated { get; set; }

        [DataMember]
        public bool IsFlowFilterEnabled
        {
            get { return isFlowFilterEnabled; }
            set
            {
                if (isFlowFilterEnabled != value)
                {
                    isFlowFilterEnabled = value;
                    OnPropertyChanged("IsFlowFilterEnabled");
                }
            }
        }

        [DataMember]
        public HubModel.HubFlowDescriptor HubFlowDescriptor
        {
            get { return hubFlowDescriptor; }
            set
            {
                if (hubFlowDescriptor != value)
                {
                    hubFlowDescriptor = value;
                    OnPropertyChanged("HubFlowDescriptor");
                }
            }
        }
        #region Events

        public event PropertyChangedEventHandler PropertyChanged;


        protected void OnPropertyChanged(string propertyName)
        {
            //Signal the configuration has been modified
            IsConfigurationChanged = true;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }

    [DataContract]
    public class HubFlowFilterConfiguration : ConfigurationBaseClass
    {
        #region public static methods

        /// <summary>
        /// Returns true in only two cases: an SDI, SDIPR or SDIPA document of the passive cycle in
        /// status "A_DISPOSIZIONE", and a STORE document of the active cycle in status
        /// "DEPOSITATO"; B2B, SELFINV and any other flow always give false. Example: (SDIPA, false,
        /// "A_DISPOSIZIONE") gives true, (STORE, false, "DEPOSITATO") gives false.
        /// </summary>
        public bool IsDownloadConfirmAllowed(HUBFlow hubFlow,bool isActiveCicle, string statusToCheck)
        {
            switch (hubFlow)
            {
                case HUBFlow.SDI:
                case HUBFlow.SDIPR:
                case HUBFlow.SDIPA:
                    //Se sono i fatture attive non consento di scaricare
                    if (isActiveCicle)
                        return false;

                    // The status match is exact and case-sensitive, and statusToCheck must not be
                    // null here.
                    return statusToCheck.Equals("A_DISPOSIZIONE");
                case HUBFlow.STORE:
                    // For a passive STORE document the status is never read, because the && stops
                    // at isActiveCicle.
                    return isActiveCicle && statusToCheck.Equals("DEPOSITATO");
                case HUBFlow.B2B:
                case HUBFlow.SELFINV:
                default:
                    return false;
            }

        }
        #endregion

        #region private static properties
        private static readonly object lockObject = new object();
        public static readonly string HUB_FLOW_FILTER_CONFIGURATION_KEY = "HUB_FLOW_FILTER_CONFIGURATION_KEY";
        #endregion

        #region public static properties
        private static HubFlowFilterConfiguration _current;
        /// <summary>
        /// Double-checked lazy creation: the second check stops a thread that waited on the lock
        /// from replacing an instance already made.
        /// </summary>
        public static HubFlowFilterConfiguration Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                            _current = new HubFlowFilterConfiguration();
                    }
                }
                return _current;
            }
            private set
            {
                lock (lockObject)
                {
                    _current = value;
                }
            }
        }
        #endregion
        [DataMember]
        public List<HubFlowFilter> HubFlowFilters { get; set; }

        public static HubFlowFilterConfiguration TryLoadConfiguration()
        {
            return TryLoadConfiguration<HubFlowFilterConfiguration>(HUB_FLOW_FILTER_CONFIGURATION_KEY);
        }

        public HubFlowFilterConfiguration()
        {
            
            ConfigurationKey = HUB_FLOW_FILTER_CONFIGURATION_KEY;
        }
    }
}
