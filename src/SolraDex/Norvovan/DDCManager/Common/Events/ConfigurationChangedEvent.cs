using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// The remote services configuration has been saved: services drop their cached credentials.
    /// </summary>
    public class ConfigurationChangedEvent : CompositePresentationEvent<ConfigurationChangedEventArgs> {
        public static void RaiseEvent(ConfigurationChangedEventArgs currentMessage) {
            EventHelper.PublishEvent<ConfigurationChangedEvent, ConfigurationChangedEventArgs>(currentMessage);
        }

        public static void SubScribeEvent(Action<ConfigurationChangedEventArgs> action) {
            EventHelper.SubScribeEvent<ConfigurationChangedEvent, ConfigurationChangedEventArgs>(action);
        }
    }

    /// <summary>
    /// The document system configuration has been saved: its workers reinitialize.
    /// </summary>
    public class KnosConfigurationChangedEvent : CompositePresentationEvent<ConfigurationChangedEventArgs> {
        public static void RaiseEvent(ConfigurationChangedEventArgs currentMessage) {
            EventHelper.PublishEvent<KnosConfigurationChangedEvent, ConfigurationChangedEventArgs>(currentMessage);
        }

        public static void SubScribeEvent(Action<ConfigurationChangedEventArgs> action) {
            EventHelper.SubScribeEvent<KnosConfigurationChangedEvent, ConfigurationChangedEventArgs>(action);
        }
    }

    /// <summary>
    /// Argument with no members, shared by the two configuration-changed events.
    /// </summary>
    public class ConfigurationChangedEventArgs {
    }
}
