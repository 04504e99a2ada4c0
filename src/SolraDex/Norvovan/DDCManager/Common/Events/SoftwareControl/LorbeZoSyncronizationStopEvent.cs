/*
 * A payload-free stop signal: RaiseEvent builds a fresh empty argument each time, so subscribers
 * learn only that the event happened.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
namespace SolraDex.Norvovan.DDCManager.Common.Events.SoftwareControl {
    public class LorbeZoSyncronizationStopEvent : CompositePresentationEvent<LorbeZoSyncronizationStopArg> {
        public static void SubScribeEvent(Action<LorbeZoSyncronizationStopArg> action) {
            EventHelper.SubScribeEvent<LorbeZoSyncronizationStopEvent, LorbeZoSyncronizationStopArg>(action);
        }

        public static void RaiseEvent() {
            EventHelper.PublishEvent<LorbeZoSyncronizationStopEvent, LorbeZoSyncronizationStopArg>(new LorbeZoSyncronizationStopArg());
        }
    }

    /// <summary>
    /// Has no members; it exists only to give the event a type argument.
    /// </summary>
    public class LorbeZoSyncronizationStopArg{
       
    }
}
