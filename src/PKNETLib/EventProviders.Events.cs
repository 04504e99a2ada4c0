// Rest of the two COM event providers: their add_/remove_ methods as the events of the source interfaces
// (_ITokenEvents_Event, _ITokensEvents_Event), and the Finalize that Dispose calls: it unadvises every sink
// still connected and releases the connection point.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace PKNETLib
{
#pragma warning disable CS0465 // Introducing a 'Finalize' method can interfere with destructor invocation
    internal sealed partial class _ITokenEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation: a handler attached through the _ITokenEvents_Event interface
        /// goes to add_Extracted, and detaching it goes to remove_Extracted on this provider.
        /// </summary>
        event _ITokenEvents_ExtractedEventHandler _ITokenEvents_Event.Extracted
        {
            add { add_Extracted(value); }
            remove { remove_Extracted(value); }
        }

        private void Finalize()
        {
            // The lock is taken on the provider instance, so two teardowns on different threads
            // run one after the other instead of both unadvising the same sinks.
            lock (this)
            {
                // The connection point is set to null at the end of this method, so a second call
                // returns here without touching released objects.
                if (m_ConnectionPoint == null)
                    return;
                // Each sink is disconnected with the cookie stored in its m_dwCookie, so the
                // source stops calling that sink.
                foreach (_ITokenEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                // ReleaseComObject drops this wrapper's reference to the connection point. The two
                // fields are then nulled so the early return above catches any later call.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class _ITokensEvents_EventProvider
    {
        event _ITokensEvents_ExtractedEventHandler _ITokensEvents_Event.Extracted
        {
            add { add_Extracted(value); }
            remove { remove_Extracted(value); }
        }

        /// <summary>
        /// The Tokens provider exposes two events, and each is routed to its own add_/remove_ pair.
        /// </summary>
        event _ITokensEvents_InsertedEventHandler _ITokensEvents_Event.Inserted
        {
            add { add_Inserted(value); }
            remove { remove_Inserted(value); }
        }

        /// <summary>
        /// Same teardown as the Token provider, but over _ITokensEvents_SinkHelper sinks.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                foreach (_ITokensEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
#pragma warning restore CS0465
}
