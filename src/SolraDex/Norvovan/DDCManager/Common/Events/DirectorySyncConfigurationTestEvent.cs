using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the outgoing-cycle status sync to test its directory configuration.
    /// </summary>
    public class DirectoryFEPAAttivoSyncConfigurationTestEvent : CompositePresentationEvent<DirectorySyncConfigurationTestArg> {
        public static void RaiseEvent(DirectorySyncConfigurationTestArg currentMessage) {
            EventHelper.PublishEvent<DirectoryFEPAAttivoSyncConfigurationTestEvent, DirectorySyncConfigurationTestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<DirectorySyncConfigurationTestArg> action) {
            EventHelper.SubScribeEvent<DirectoryFEPAAttivoSyncConfigurationTestEvent, DirectorySyncConfigurationTestArg>(action);
        }
    }

    /// <summary>
    /// Asks the incoming-cycle status sync to test its directory configuration.
    /// </summary>
    public class DirectoryFEPAPassivoSyncConfigurationTestEvent : CompositePresentationEvent<DirectorySyncConfigurationTestArg> {
        public static void RaiseEvent(DirectorySyncConfigurationTestArg currentMessage) {
            EventHelper.PublishEvent<DirectoryFEPAPassivoSyncConfigurationTestEvent, DirectorySyncConfigurationTestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<DirectorySyncConfigurationTestArg> action) {
            EventHelper.SubScribeEvent<DirectoryFEPAPassivoSyncConfigurationTestEvent, DirectorySyncConfigurationTestArg>(action);
        }
    }

    /// <summary>
    /// Asks the HUB status sync to test its directory configuration.
    /// </summary>
    public class DirectoryHUBSyncConfigurationTestEvent : CompositePresentationEvent<DirectorySyncConfigurationTestArg> {
        public static void RaiseEvent(DirectorySyncConfigurationTestArg currentMessage) {
            EventHelper.PublishEvent<DirectoryHUBSyncConfigurationTestEvent, DirectorySyncConfigurationTestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<DirectorySyncConfigurationTestArg> action) {
            EventHelper.SubScribeEvent<DirectoryHUBSyncConfigurationTestEvent, DirectorySyncConfigurationTestArg>(action);
        }
    }

    /// <summary>
    /// Shared by the three sync tests; the handler writes "OK" or the error found in TestMessageResult.
    /// </summary>
    public class DirectorySyncConfigurationTestArg {
        public DirectorySyncConfigurationTestArg(DirectoryConfig directoryToTest) {
            this.DirectoryToTest = directoryToTest;
        }

        public DirectoryConfig DirectoryToTest { get; set; }

        public string TestMessageResult { get; set; }
    }
}
