/*
 * Loads one decoder group, picked by id, from the remote import-engine configuration service. It
 * keeps the group as a change-notifying current value and sends it back on save. LoadConfiguration
 * must run first, because SaveConfiguration sends whatever CurrentConfiguration holds. After a
 * save, the group returned by the server replaces the local one, so anything bound to
 * CurrentConfiguration sees the server's copy.
 */
using System;
using System.Linq;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;

using DDCM_Common = SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.DataDecoder;
using SolraDex.Norvovan.DDCManager.WCFService;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class DataDecoderBiz : BaseBiz
    {
        #region Fields

        /// <summary>
        /// Created once per instance and shared by the load and save calls.
        /// </summary>
        ImportEngineConfigurationServiceProxy configurationServiceProxy;
        private DecoderGroup currentConfiguration;
        #endregion

        #region Constructors
        public DataDecoderBiz()
        {
            configurationServiceProxy = new ImportEngineConfigurationServiceProxy();
        }

        #endregion
        #region Base class implementation
        /// <summary>
        /// Load configuration from the remote server
        /// </summary>
        public void LoadConfiguration(string groupToLoad)
        {
            DataDecoderGroupConfigResponse instance = configurationServiceProxy.GetDataDecoderGroup(new DataDecoderConfigRequest { DataGroupId = groupToLoad});
            // When the service has no group for the requested id, an empty group from
            // CreateNewGroup stands in, so CurrentConfiguration is not left null after a load that
            // returns a response.
            if(instance.DecoderGroup == null)
            {
                instance.DecoderGroup = CreateNewGroup();
            }
            this.CurrentConfiguration = instance.DecoderGroup;
        }

        /// <summary>
        /// Save the configuration in the remote server
        /// </summary>
        public bool SaveConfiguration()
        {
            DataDecoderSaveConfigResponse response = 
                                            configurationServiceProxy.SaveDataDecoderGroup(new DataDecoderSaveConfigRequest
                                            { DecoderGroup = this.CurrentConfiguration });

            // The group in the response replaces the local one. The result is true whenever the
            // service call returns; an exception from the proxy reaches the caller instead.
            this.CurrentConfiguration = response.DecoderGroup;

            return true;
        }


        /// <summary>
        /// Actual kind of configuration
        /// </summary>
        public DecoderGroup CurrentConfiguration
        {
            get { return currentConfiguration; }
            set
            {
                // Change events fire only when object.Equals reports a different value, which
                // means reference equality unless the group type overrides Equals; assigning the
                // same instance again raises nothing.
                if (!object.Equals(currentConfiguration, value))
                {
                    OnPropertyChanging("CurrentConfiguration");
                    currentConfiguration = value;
                    OnPropertyChanged("CurrentConfiguration");
                }
            }
        }

        /// <summary>
        /// The configuration user friendly name
        /// </summary>
        public string ConfigurationName
        {
            get { return "Importazione XML"; }
        }
        #endregion

        internal DecoderGroup CreateNewGroup()
        {
            DecoderGroup instance = new DecoderGroup();
            
            return instance;
        }
    }
}
