/*
 * Describes one service setup: the server and site addresses it uses and a ConfigurationType id,
 * all saved as a data contract. Static helpers turn the id into an Italian display text and sort
 * it into test or PA groups, and the instance methods call them with their own id. Whether the
 * FEPA or the Albenix mode applies is decided apart from the id, by a marker file next to the
 * assembly.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    [DataContract]
    public class ServiceConfigurationInfo
    {
        #region properties

        [DataMember]
        public string CsServerUrl { get; set; }

        [DataMember]
        public string ActiveServerUrl { get; set; }

        [DataMember]
        public string PassiveServerUrl { get; set; }

        [DataMember]
        public string HUBServerUrl { get; set; }

        /// <summary>
        /// Drives the description, test and PA checks; the FEPA and Albenix checks ignore it.
        /// </summary>
        [DataMember]
        public ConfigurationType ServiceConfigurationId { get; set; }

        [DataMember]
        public string WebSiteUrl { get; set; }
                
        [DataMember]
        public string CCTSiteUrl { get; set; }

        [DataMember]
        public string HUBSiteUrl { get; set; }


        #endregion

        public string GetServiceConfigurationDescription()
        {
            // Delegates to the static overload with this object's id, so both forms give the same
            // text.
            return GetServiceConfigurationDescription(ServiceConfigurationId);
        }

        /// <summary>
        /// Enum values without their own case fall to the default branch together with UNKNOWN and
        /// get the custom-configuration text.
        /// </summary>
        public static string GetServiceConfigurationDescription(ConfigurationType scId)
        {
            switch (scId)
            {
                case ConfigurationType.NOT_PA:
                    return "PORTALE per aziende";
                case ConfigurationType.TEST_NOT_PA:
                    return "PORTALE di TEST per aziende";
                case ConfigurationType.PA:
                    return "PORTALE per PUBBLICA AMMINISTRAZIONE";
                case ConfigurationType.TEST_PA:
                    return "PORTALE di TEST per PUBBLICA AMMINISTRAZIONE";
                case ConfigurationType.DEMO_NOT_PA:
                    return "PORTALE DEMO per aziende";
                case ConfigurationType.UNKNOWN:
                default:
                    return "Configurazione personalizzata";
            }
        }

        public bool IsTestConfiguration()
        {
            return IsTestConfiguration(ServiceConfigurationId);
        }

        /// <summary>
        /// TEST_PA counts as PA as well, so for TEST_PA both this and IsTestConfiguration return
        /// true.
        /// </summary>
        public bool IsPAConfiguration()
        {
            return (ServiceConfigurationId == ConfigurationType.PA || ServiceConfigurationId == ConfigurationType.TEST_PA);
        }

        /// <summary>
        /// The demo setup counts as a test setup: TEST_NOT_PA, TEST_PA and DEMO_NOT_PA return true,
        /// while NOT_PA, PA and UNKNOWN return false.
        /// </summary>
        public static bool IsTestConfiguration(ConfigurationType ServiceConfigurationId)
        {
            switch (ServiceConfigurationId)
            {
                case ConfigurationType.TEST_NOT_PA:
                case ConfigurationType.TEST_PA:
                    return true;
            }
            return ServiceConfigurationId == ConfigurationType.DEMO_NOT_PA;
        }

        /// <summary>
        /// Exactly the complement of IsAlbenixConfiguration.
        /// </summary>
        internal bool IsFEPAConfiguration()
        {
            try
            {
                return !this.IsAlbenixConfiguration();
            }
            catch (Exception ex)
            {
                var exMsg = ex.Message;
                return true;
            }
        }

        internal bool IsAlbenixConfiguration()
        {
            try
            {
                // The mode is chosen by a marker file named albenix.txt next to this assembly. If the
                // location cannot be checked the result is true, as the catch below shows.
                return File.Exists(Path.Combine(Path.GetDirectoryName(typeof(ServiceConfigurationInfo).Assembly.Location), "albenix.txt"));
            }
            catch (Exception ex)
            {
                var exMsg = ex.Message;
                return true;
            }
        }
    }


}
