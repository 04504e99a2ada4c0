using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the cloud preservation sender for the host of its service.
    /// </summary>
    public class ServiceCsConfigurationRequestTestEvent : CompositePresentationEvent<ServiceConfigurationRequest> {
        public static void RaiseEvent(ServiceConfigurationRequest currentMessage) {
            EventHelper.PublishEvent<ServiceCsConfigurationRequestTestEvent, ServiceConfigurationRequest>(currentMessage);
        }

        public static void SubScribeEvent(Action<ServiceConfigurationRequest> action) {
            EventHelper.SubScribeEvent<ServiceCsConfigurationRequestTestEvent, ServiceConfigurationRequest>(action);
        }
    }

    /// <summary>
    /// Asks the outgoing-cycle FEPA service for the host of its service.
    /// </summary>
    public class ServiceActiveConfigurationRequestTestEvent : CompositePresentationEvent<ServiceConfigurationRequest> {
        public static void RaiseEvent(ServiceConfigurationRequest currentMessage) {
            EventHelper.PublishEvent<ServiceActiveConfigurationRequestTestEvent, ServiceConfigurationRequest>(currentMessage);
        }

        public static void SubScribeEvent(Action<ServiceConfigurationRequest> action) {
            EventHelper.SubScribeEvent<ServiceActiveConfigurationRequestTestEvent, ServiceConfigurationRequest>(action);
        }
    }

    /// <summary>
    /// Asks the incoming-cycle FEPA service for the host of its service.
    /// </summary>
    public class ServicePassiveConfigurationRequestTestEvent : CompositePresentationEvent<ServiceConfigurationRequest> {
        public static void RaiseEvent(ServiceConfigurationRequest currentMessage) {
            EventHelper.PublishEvent<ServicePassiveConfigurationRequestTestEvent, ServiceConfigurationRequest>(currentMessage);
        }

        public static void SubScribeEvent(Action<ServiceConfigurationRequest> action) {
            EventHelper.SubScribeEvent<ServicePassiveConfigurationRequestTestEvent, ServiceConfigurationRequest>(action);
        }
    }

    /// <summary>
    /// Asks the HUB sender for the host of its service.
    /// </summary>
    public class HubConfigurationRequestTestEvent : CompositePresentationEvent<ServiceConfigurationRequest> {
        public static void RaiseEvent(ServiceConfigurationRequest currentMessage) {
            EventHelper.PublishEvent<HubConfigurationRequestTestEvent, ServiceConfigurationRequest>(currentMessage);
        }

        public static void SubScribeEvent(Action<ServiceConfigurationRequest> action) {
            EventHelper.SubScribeEvent<HubConfigurationRequestTestEvent, ServiceConfigurationRequest>(action);
        }
    }

    /// <summary>
    /// The handler writes the host of the service it talks to in ServiceUri.
    /// </summary>
    public class ServiceConfigurationRequest {
        public string ServiceUri { get; set; }
    }
}
