/*
 * A Prism event that requests work on one directory, identified by DirectoryId, published and
 * subscribed through EventHelper.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Monitor;
namespace SolraDex.Norvovan.DDCManager.Common.Events.Sync {
    public class DirectoryWork_RequestEvent : CompositePresentationEvent<DirectoryWorkArg> {
        public static void SubScribeEvent(Action<DirectoryWorkArg> action) {
            EventHelper.SubScribeEvent<DirectoryWork_RequestEvent, DirectoryWorkArg>(action);
        }

        public static void RaiseEvent(DirectoryWorkArg currentMessage) {
            EventHelper.PublishEvent<DirectoryWork_RequestEvent, DirectoryWorkArg>(currentMessage);
        }
    }

    public class DirectoryWorkArg {
        public string DirectoryId { get; set; }

        public DirectoryWorkArg() {
            
        }

        /// <summary>
        /// Settable on the shared argument, so a subscriber can record an outcome on the same
        /// instance the sender passed in.
        /// </summary>
        public string Result { get; set; }
    }
}
