/*
 * A Prism event that carries a request to send a file held in memory, together with its metadata
 * bytes, job mode and job history; publishing and subscribing go through EventHelper.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.JobHistoryService;
namespace SolraDex.Norvovan.DDCManager.Common.Events.Jobs {
    public class InMemoryFileSendRequestEvent : CompositePresentationEvent<InMemoryFileSendRequestArgs> {
        public static void RaiseEvent(InMemoryFileSendRequestArgs currentMessage) {
            EventHelper.PublishEvent<InMemoryFileSendRequestEvent, InMemoryFileSendRequestArgs>(currentMessage);
        }

        public static void SubScribeEvent(Action<InMemoryFileSendRequestArgs> action) {
            EventHelper.SubScribeEvent<InMemoryFileSendRequestEvent, InMemoryFileSendRequestArgs>(action);
        }
    }

     public class InMemoryFileSendRequestArgs {
        public Guid InternalId { get; set; }
         
        /// <summary>
        /// Every new request gets a fresh Guid, which alone defines its identity.
        /// </summary>
        public InMemoryFileSendRequestArgs() {
            InternalId = Guid.NewGuid();
        }

        public byte[] SourceMetadataPayLoad { get; set; }

        public string WorkingFileName { get; set; }

        public JobMode JobMode{ get; set; }

        public bool IsActiveCicle { get; set; }

        public bool IsPrecompiledDir { get; set; }

        public string NotificationFileName { get; set; }

        /// <summary>
        /// Compares InternalId only, so two requests for the same file name are still distinct,
        /// while any objects sharing an id are equal whatever their other fields hold.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj is InMemoryFileSendRequestArgs) {
                return InternalId.Equals(((InMemoryFileSendRequestArgs)obj).InternalId);
            }
            return false;
        }

        /// <summary>
        /// Uses the same InternalId as Equals, so requests work as keys in hashed collections.
        /// </summary>
        public override int GetHashCode() {
            return InternalId.GetHashCode();
        }

        public JobHistory JobHistory { get; set; }
        
    }
}
