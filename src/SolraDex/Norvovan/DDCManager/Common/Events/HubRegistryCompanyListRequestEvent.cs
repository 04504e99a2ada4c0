/*
 * Defines a Prism composite presentation event whose payload is the company-list request argument.
 * Its static helpers pass publishing and subscribing to EventHelper, typed with this event class
 * and its payload type.
 */
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.HubModel;

namespace SolraDex.Norvovan.DDCManager.Common.Events
{
    public class HubRegistryCompanyListRequestEvent : CompositePresentationEvent<HubRegistryCompanyListRequestArg>
    
    {
        public static void RaiseEvent(HubRegistryCompanyListRequestArg currentMessage)
        {
            EventHelper.PublishEvent<HubRegistryCompanyListRequestEvent, HubRegistryCompanyListRequestArg>(currentMessage);
        }
        /// <summary>
        /// The action is typed to this event's payload, so it receives
        /// HubRegistryCompanyListRequestArg instances.
        /// </summary>
        public static void SubScribeEvent(Action<HubRegistryCompanyListRequestArg> action)
        {
            EventHelper.SubScribeEvent<HubRegistryCompanyListRequestEvent, HubRegistryCompanyListRequestArg>(action);
        }
    }
}
