/*
 * Holds the persisted settings for copying from Knos to CCT as one process-wide cached instance,
 * exposed through Current and stored under a single fixed key. Current loads lazily on first read.
 * TrySaveConfiguration stores a configuration and replaces the cache with what the base save
 * returns. The list of publication-type mappings is created on demand, so reading MappedPubbTypes
 * does not return null.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine
{
    [DataContract]
    public class CopyFromKnosToCCTMainConfiguration : ConfigurationBaseClass
    {
        private static CopyFromKnosToCCTMainConfiguration _current;
        static readonly object lockObject = new object();
        //Unique key to save current configuration
        public static readonly string COPY_FROM_KNOS_TO_CCT_CONFIGURATION_KEY = "COPY_FROM_KNOS_TO_CCT_CONFIGURATION_KEY";
        /// <summary>
        /// Stamps the fixed key on each instance so the base class stores it under the same entry.
        /// </summary>
        public CopyFromKnosToCCTMainConfiguration()
        {
            this.ConfigurationKey = COPY_FROM_KNOS_TO_CCT_CONFIGURATION_KEY;
        }


        /// <summary>
        /// Restituisce la configurazione corrente memorizzata
        /// </summary>
        public static CopyFromKnosToCCTMainConfiguration Current
        {
            get
            {
                // Double-checked locking: the outer check skips the lock once a configuration is
                // loaded, and the inner check stops two threads from both loading. If loading
                // yields null, each later read tries to load again.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                            TryLoadConfiguration();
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

        List<ExportKnosToDbMappingConfig> _mappedPubbTypes;

        [DataMember]
        public List<ExportKnosToDbMappingConfig> MappedPubbTypes
        {
            get
            {
                if (_mappedPubbTypes == null)
                    _mappedPubbTypes = new List<ExportKnosToDbMappingConfig>();
                return this._mappedPubbTypes;
            }
            set { this._mappedPubbTypes = value; }
        }

        /// <summary>
        /// Can also be called directly to force a reload. It overwrites the cached instance with
        /// whatever the base loader returns, null included.
        /// </summary>
        public static CopyFromKnosToCCTMainConfiguration TryLoadConfiguration()
        {
            _current = ConfigurationBaseClass.TryLoadConfiguration<CopyFromKnosToCCTMainConfiguration>(COPY_FROM_KNOS_TO_CCT_CONFIGURATION_KEY);
            return _current;
        }
        /// <summary>
        /// The cache takes the base save's return value, not configToSave itself, and that value is
        /// returned. If it is null, the next read of Current reloads.
        /// </summary>
        public static CopyFromKnosToCCTMainConfiguration TrySaveConfiguration(CopyFromKnosToCCTMainConfiguration configToSave)
        {
            Current = ConfigurationBaseClass.TrySaveConfiguration<CopyFromKnosToCCTMainConfiguration>(COPY_FROM_KNOS_TO_CCT_CONFIGURATION_KEY, configToSave);
            return Current;

        }
        public static bool Exist()
        {
            return Exist(COPY_FROM_KNOS_TO_CCT_CONFIGURATION_KEY);
        }

        /// <summary>
        /// The refused list file lives in the base class's log folder under a fixed name.
        /// </summary>
        public static string GetRefusedListPath()
        {
            return System.IO.Path.Combine(GetLogPath(), "RefusedPdiList.log");
        }

    }

}
