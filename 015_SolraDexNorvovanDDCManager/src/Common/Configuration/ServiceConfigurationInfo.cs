/*
 * Describes which endpoints a service configuration uses (server and site URLs) together with its
 * ConfigurationType. From that type it derives an Italian display label and whether the
 * configuration is a test one or a PA one. Each instance helper forwards to a static version, so
 * callers can also classify a bare ConfigurationType. The FEPA versus Albenix choice does not
 * depend on the type: it rests only on whether a marker file sits next to the assembly.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    [DataContract]
    public class ServiceConfigurationInfo
    {
        [DataMember]
        public string CsServerUrl { get; set; }

        [DataMember]
        public string ActiveServerUrl { get; set; }

        [DataMember]
        public string PassiveServerUrl { get; set; }

        [DataMember]
        public string HUBServerUrl { get; set; }

        [DataMember]
        public ConfigurationType ServiceConfigurationId { get; set; }

        [DataMember]
        public string WebSiteUrl { get; set; }
        [DataMember]
        public string CCTSiteUrl { get; set; }
        [DataMember]
        public string HUBSiteUrl { get; set; }


        public string GetServiceConfigurationDescription()
        {
            return GetServiceConfigurationDescription(this.ServiceConfigurationId);
        }

        /// <summary>
        /// Any value without its own case, UNKNOWN included, gets the custom-configuration label.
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
                default:
                    return "Configurazione personalizzata";
            }
        }

        public bool IsTestConfiguration()
        {
            return IsTestConfiguration(this.ServiceConfigurationId);
        }
        public bool IsPAConfiguration()
        {
            // Only PA and TEST_PA count here. DEMO_NOT_PA is a test configuration but is not PA.
            return this.ServiceConfigurationId == ConfigurationType.PA || this.ServiceConfigurationId == ConfigurationType.TEST_PA;
        }

        /// <summary>
        /// DEMO_NOT_PA counts as a test configuration alongside the two TEST_ values. PA, NOT_PA
        /// and UNKNOWN return false.
        /// </summary>
        public static bool IsTestConfiguration(ConfigurationType ServiceConfigurationId)
        {
            switch (ServiceConfigurationId)
            {
                case ConfigurationType.TEST_NOT_PA:
                case ConfigurationType.TEST_PA:
                case ConfigurationType.DEMO_NOT_PA:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the opposite of IsAlbenixConfiguration, and reports FEPA if that call throws.
        /// </summary>
        internal bool IsFEPAConfiguration()
        {
            try
            {
                return !IsAlbenixConfiguration();
            }
            catch (Exception ex)
            {
                var msg = ex.Message;
                return true;
            }

        }
        internal bool IsAlbenixConfiguration()
        {
            try
            {
                // The marker file's content is never read. Only its presence in the directory of
                // the assembly holding this type matters, so adding or removing the file switches
                // the mode.
                return System.IO.File.Exists(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(ServiceConfigurationInfo).Assembly.Location), "albenix.txt"));
            }
            catch (Exception ex)
            {
                var msg = ex.Message;
                // If building the path throws, the result is Albenix, and IsFEPAConfiguration then
                // returns false.
                return true;
            }
        }

    }
}
