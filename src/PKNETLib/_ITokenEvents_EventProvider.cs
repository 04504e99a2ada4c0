/*
 * Connects .NET delegates to a COM source's Extracted event. add_Extracted looks up the connection
 * point on first use, advises a new sink per delegate and keeps the sink with its cookie.
 * remove_Extracted unadvises the first sink whose delegate is equal; when that was the last sink,
 * it releases the connection point and clears the list, so a later add runs Init again. The shared
 * state is guarded by a lock on the instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace PKNETLib
{
#pragma warning disable CA1725 // Parameter names should match base declaration
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    internal sealed partial class _ITokenEvents_EventProvider : _ITokenEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmp = null;
            // Requests the connection point for this provider's event interface, which differs
            // from the one _ITokensEvents_EventProvider queries.
            Guid tmp2 = new Guid(new byte[] { 0x08, 0xB8, 0x96, 0x5A, 0x3F, 0x0E, 0xB7, 0x4D, 0x90, 0x1A, 0xF7, 0xDC, 0x0E, 0xE7, 0x23, 0xCD });

            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = tmp;
            // Created together with the connection point, so the two are either both set or both
            // null.
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_Extracted(_ITokenEvents_ExtractedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ITokenEvents_SinkHelper newSink;
                int dwCookie;

                newSink = new _ITokenEvents_SinkHelper();
                // Advise comes before storing, so a failed Advise leaves no orphan sink in the
                // list.
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_ExtractedDelegate = value;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        public void remove_Extracted(_ITokenEvents_ExtractedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Read before removal; the break right after RemoveAt keeps the stale bound
                    // from being used.
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0; i < count; i++)
                    {
                        var sink = (_ITokenEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // If no sink matches, nothing changes, so removing a handler that was
                        // never added does nothing.
                        if (sink.m_ExtractedDelegate != null && sink.m_ExtractedDelegate.Equals((object)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // A count of 1 before removal means the list is now empty, so the
                            // connection point is released and both fields reset.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public _ITokenEvents_EventProvider(object container)
        {
            // Only stores the container; the lookup waits until the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Calls Finalize itself, then suppresses the finalizer to avoid a second run.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
#pragma warning restore CS0108 // Member hides inherited member; missing new keyword
#pragma warning restore CA1725 // Parameter names should match base declaration
}
