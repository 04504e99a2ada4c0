/*
 * Three Prism events that force a directory synchronization for the active cycle, the passive
 * cycle or the hub. They share one empty argument type and differ only by class, so EventHelper
 * routes each one to its own subscribers.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Monitor;
namespace SolraDex.Norvovan.DDCManager.Common.Events.Sync {

    /// <summary>
    /// Active-cycle variant; subscribers here do not receive the passive or hub requests.
    /// </summary>
    public class DirectorySyncronizationForced_CicloAttivo_Request : CompositePresentationEvent<DirectorySyncronizationForcedArg> {
        public static void SubScribeEvent(Action<DirectorySyncronizationForcedArg> action) {
            EventHelper.SubScribeEvent<DirectorySyncronizationForced_CicloAttivo_Request, DirectorySyncronizationForcedArg>(action);
        }

        public static void RaiseEvent(DDCManager.Common.Events.Sync.DirectorySyncronizationForcedArg currentMessage) {
            EventHelper.PublishEvent<DirectorySyncronizationForced_CicloAttivo_Request, DirectorySyncronizationForcedArg>(currentMessage);
        }
    }

    /// <summary>
    /// Passive-cycle variant, routed apart from the other two by its class.
    /// </summary>
    public class DirectorySyncronizationForced_CicloPassivo_Request : CompositePresentationEvent<DirectorySyncronizationForcedArg> {
        public static void SubScribeEvent(Action<DirectorySyncronizationForcedArg> action) {
            EventHelper.SubScribeEvent<DirectorySyncronizationForced_CicloPassivo_Request, DirectorySyncronizationForcedArg>(action);
        }

        public static void RaiseEvent(DDCManager.Common.Events.Sync.DirectorySyncronizationForcedArg currentMessage) {
            EventHelper.PublishEvent<DirectorySyncronizationForced_CicloPassivo_Request, DirectorySyncronizationForcedArg>(currentMessage);
        }
    }

    /// <summary>
    /// Hub variant, the third class over the same argument.
    /// </summary>
    public class DirectorySyncronizationForced_HUB_Request : CompositePresentationEvent<DirectorySyncronizationForcedArg> {
        public static void SubScribeEvent(Action<DirectorySyncronizationForcedArg> action) {
            EventHelper.SubScribeEvent<DirectorySyncronizationForced_HUB_Request, DirectorySyncronizationForcedArg>(action);
        }

        public static void RaiseEvent(DDCManager.Common.Events.Sync.DirectorySyncronizationForcedArg currentMessage) {
            EventHelper.PublishEvent<DirectorySyncronizationForced_HUB_Request, DirectorySyncronizationForcedArg>(currentMessage);
        }
    }


    /// <summary>
    /// Carries no data; raising the event is the whole request.
    /// </summary>
    public class DirectorySyncronizationForcedArg {

        public DirectorySyncronizationForcedArg(){ 
        }
    }
}
