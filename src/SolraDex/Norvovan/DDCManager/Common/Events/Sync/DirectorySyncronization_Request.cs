/*
 * Two Prism events, one per cycle, that ask for directory synchronization info to be updated, each
 * published and subscribed separately through EventHelper over a shared argument type.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Monitor;
namespace SolraDex.Norvovan.DDCManager.Common.Events.Sync
{
    public class DirectorySyncronization_CicloAttivo_InfoUpdateRequestEvent : CompositePresentationEvent<DirectorySyncronizationInfoUpdateRequestArg>
    {
        public static void SubScribeEvent(Action<DirectorySyncronizationInfoUpdateRequestArg> action)
        {
            EventHelper.SubScribeEvent<DirectorySyncronization_CicloAttivo_InfoUpdateRequestEvent, DirectorySyncronizationInfoUpdateRequestArg>(action);
        }

        public static void RaiseEvent(DDCManager.Common.Events.Sync.DirectorySyncronizationInfoUpdateRequestArg currentMessage)
        {
            EventHelper.PublishEvent<DirectorySyncronization_CicloAttivo_InfoUpdateRequestEvent, DirectorySyncronizationInfoUpdateRequestArg>(currentMessage);
        }
    }

    /// <summary>
    /// Passive-cycle counterpart; subscribers of the active-cycle event do not receive it.
    /// </summary>
    public class DirectorySyncronization_CicloPassivo_InfoUpdateRequestEvent : CompositePresentationEvent<DirectorySyncronizationInfoUpdateRequestArg>
    {
        public static void SubScribeEvent(Action<DirectorySyncronizationInfoUpdateRequestArg> action)
        {
            EventHelper.SubScribeEvent<DirectorySyncronization_CicloPassivo_InfoUpdateRequestEvent, DirectorySyncronizationInfoUpdateRequestArg>(action);
        }

        public static void RaiseEvent(DDCManager.Common.Events.Sync.DirectorySyncronizationInfoUpdateRequestArg currentMessage)
        {
            EventHelper.PublishEvent<DirectorySyncronization_CicloPassivo_InfoUpdateRequestEvent, DirectorySyncronizationInfoUpdateRequestArg>(currentMessage);
        }
    }


    public class DirectorySyncronizationInfoUpdateRequestArg
    {
        /// <summary>
        /// Nullable, so a request can leave paging unset; null means no page has been given.
        /// </summary>
        public int? LastPageElaborated { get; set; }

        /// <summary>
        /// Also nullable, and set independently of LastPageElaborated.
        /// </summary>
        public int? PageCount { get; set; }

        /// <summary>
        /// Leaves all properties at their defaults: both page values null and ForceAutoRestart
        /// false.
        /// </summary>
        public DirectorySyncronizationInfoUpdateRequestArg() {
          
        }

        /// <summary>
        /// False unless the sender sets it.
        /// </summary>
        public bool ForceAutoRestart { get; set; }
    }
}
