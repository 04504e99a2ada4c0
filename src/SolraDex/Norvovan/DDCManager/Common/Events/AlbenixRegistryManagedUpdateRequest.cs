using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the per-company sub-directories to be updated from the HUB registry now.
    /// </summary>
    public class AlbenixRegistryManagedUpdateRequest : CompositePresentationEvent<AlbenixRegistryManagedUpdateRequestArg> {
        public static void RaiseEvent(AlbenixRegistryManagedUpdateRequestArg currentMessage) {
            EventHelper.PublishEvent<AlbenixRegistryManagedUpdateRequest, AlbenixRegistryManagedUpdateRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<AlbenixRegistryManagedUpdateRequestArg> action) {
            EventHelper.SubScribeEvent<AlbenixRegistryManagedUpdateRequest, AlbenixRegistryManagedUpdateRequestArg>(action);
        }
    }

    /// <summary>
    /// Argument with no members.
    /// </summary>
    public class AlbenixRegistryManagedUpdateRequestArg {
    }
}
