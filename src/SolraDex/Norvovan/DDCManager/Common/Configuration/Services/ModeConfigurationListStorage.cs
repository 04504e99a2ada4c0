/*
 * Stores the list of ModeConfiguration entries under the fixed key
 * KNOS_SERVICE_REFERENCE_CONFIGURATION through the base class and keeps one cached instance.
 * Current loads it lazily behind a double-checked lock. TryLoadConfiguration reloads on every
 * call, and TrySave writes back whichever instance is cached.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration.Services
{
    public class ModeConfigurationListStorage : ConfigurationBaseClass
    {
        private static ModeConfigurationListStorage _current;

        #region properties

        [DataMember]
        public List<ModeConfiguration> CurrentConfigurationList { get; set; } 

        #endregion

        #region properties

        private static string KNOS_SERVICE_REFERENCE_CONFIGURATION = "KNOS_SERVICE_REFERENCE_CONFIGURATION";
        private static object lockObject = new object();

        #endregion
        
        #region static methods

        public static ModeConfigurationListStorage Current 
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            TryLoadConfiguration();
                        }

                    }
                }
                return _current;

            }
        }

        /// <summary>
        /// Saves the cached instance without loading it first, so an instance must already have
        /// been loaded through Current or TryLoadConfiguration before it is saved.
        /// </summary>
        public static void TrySave()
        {
            TrySaveConfiguration<ModeConfigurationListStorage>(KNOS_SERVICE_REFERENCE_CONFIGURATION, _current);
        }

        /// <summary>
        /// Replaces the cache on every call, even when an instance is already held.
        /// </summary>
        public static ModeConfigurationListStorage TryLoadConfiguration()
        {
            _current = TryLoadConfiguration<ModeConfigurationListStorage>(KNOS_SERVICE_REFERENCE_CONFIGURATION);
            return _current;
        }
        #endregion

    }
}
