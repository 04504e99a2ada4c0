/*
 * Wraps the Prism event aggregator, obtained from the service locator, so callers can publish,
 * subscribe and unsubscribe with one generic call that names the event type and its payload type.
 * Subscribe and unsubscribe also keep a shared static list of EventData records describing who
 * listens to which event, and they lock on the list itself. Each record is built from the event
 * type name and the delegate's target and method. Subscribe and unsubscribe therefore pair up only
 * when both get the same event type and a delegate with the same target. Publishing never touches
 * that list.
 */
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolraDex.Norvovan.DDCManager.Common.Composite
{
    public static class EventHelper
    {
        [System.Diagnostics.DebuggerStepThrough]
        public static void PublishEvent<TEventType, EventArgumentType>(EventArgumentType message) where TEventType : CompositePresentationEvent<EventArgumentType>, new()
        {
            // Starts as null, so if the aggregator or the event cannot be resolved there is
            // nothing to publish.
            TEventType eventArgs = default(TEventType);
            // Any exception from the locator or GetEvent is swallowed, so a missing registration
            // makes the publish a silent no-op instead of an error for the caller.
            try
            {
                eventArgs = ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<TEventType>();
            }
            catch
            {

            }
            if (eventArgs != null)
            {
                eventArgs.Publish(message);
            }
        }
        /// <summary>
        /// One subscription record for bookkeeping. Equality and hash use only the event type name
        /// and the subscriber text, so two handlers on the same target for the same event compare
        /// equal even when their methods differ.
        /// </summary>
        public struct EventData
        {
            public string EventTypeName { get; set; }
            public string SubscriberClass { get; set; }
            public string SubcribedMethod { get; set; }

            public override int GetHashCode()
            {
                // Hashing the concatenation of the same two fields that Equals compares keeps both
                // consistent, and a null part concatenates as empty.
                return (this.EventTypeName + this.SubscriberClass).GetHashCode();
            }

            public override bool Equals(object obj)
            {
                if (obj is EventHelper.EventData)
                {
                    EventHelper.EventData data = (EventHelper.EventData)obj;
                    return string.Equals(this.EventTypeName, data.EventTypeName) && string.Equals(this.SubscriberClass, data.SubscriberClass);
                }

                return false;
            }


        }

        /// <summary>
        /// Shared by every caller of this class; each access here locks on this list instance.
        /// </summary>
        public static List<EventData> ActiveEvents = new List<EventData>();

        public static void SubScribeEvent<TEventType, EventArgumentType>(System.Action<EventArgumentType> action) where TEventType : CompositePresentationEvent<EventArgumentType>, new()
        {

            // Defaults to delivering the event on the publisher's thread.
            SubScribeEvent<TEventType, EventArgumentType>(action, ThreadOption.PublisherThread);
        }

        public static void SubScribeEvent<TEventType, EventArgumentType>(System.Action<EventArgumentType> action, ThreadOption threadOption) where TEventType : CompositePresentationEvent<EventArgumentType>, new()
        {
            // The record is added before the aggregator subscription. Passing false as the last
            // Subscribe argument means the aggregator does not keep the subscriber alive by
            // itself.
            EnqueueSubscriber<TEventType, EventArgumentType>(action);
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<TEventType>().Subscribe(action, threadOption, false);
        }

        public static void UnSubScribeEvent<TEventType, EventArgumentType>(System.Action<EventArgumentType> action) where TEventType : CompositePresentationEvent<EventArgumentType>, new()
        {
            DeEnqueueSubscriber<TEventType, EventArgumentType>(action);
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<TEventType>().Unsubscribe(action);
        }



        static void EnqueueSubscriber<TEventType, EventArgumentType>(System.Action<EventArgumentType> action)
        {
            EventData data = CreateEData<TEventType, EventArgumentType>(action);
            lock (ActiveEvents)
            {
                ActiveEvents.Add(data);
            }
        }


        static void DeEnqueueSubscriber<TEventType, EventArgumentType>(System.Action<EventArgumentType> action)
        {
            EventData data = CreateEData<TEventType, EventArgumentType>(action);
            lock (ActiveEvents)
            {
                // Contains and Remove both use EventData.Equals, so the first record with a
                // matching event type and subscriber text is removed. When none matches, the list
                // is unchanged.
                if (ActiveEvents.Contains(data))
                {
                    ActiveEvents.Remove(data);
                }
            }
        }

        private static EventData CreateEData<TEventType, EventArgumentType>(Action<EventArgumentType> action)
        {
            var data = new EventHelper.EventData();
            data.EventTypeName = typeof(TEventType).ToString();
            // A static method has no target, which leaves SubscriberClass null. Otherwise the
            // target's ToString result is stored, which is only the type name when ToString is not
            // overridden.
            if (action.Target != null)
            {
                data.SubscriberClass = action.Target.ToString();
            }
            if (action.Method != null)
            {
                data.SubcribedMethod = action.Method.ToString();
            }
            return data;
        }



    }
}
