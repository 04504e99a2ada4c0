/*
 * Connects .NET delegates to a COM event source. Each add call first makes sure the connection
 * point is looked up, then advises a new sink helper, records its cookie and delegate, and stores
 * it in a shared list. Each remove call finds the first sink holding an equal delegate and
 * unadvises it by cookie. When the last sink goes, the connection point is released and the list
 * dropped, so the next add runs Init again. All add and remove paths lock on the instance.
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
    internal sealed partial class _ITokensEvents_EventProvider : _ITokensEvents_Event, IDisposable
    {
        /// <summary>
        /// Set only by the constructor; Init queries it for the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per subscribed delegate, each tied to its own Advise cookie; null before
        /// the first add and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null here is the "not initialised" test used by every add method.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmp = null;
            // Identifies the outgoing event interface whose connection point is requested.
            Guid tmp2 = new Guid(new byte[] { 0xE2, 0x90, 0x26, 0x9E, 0x84, 0x05, 0xDA, 0x44, 0x98, 0xBB, 0x91, 0x80, 0xC3, 0xF8, 0x06, 0x06 });

            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = tmp;
            // The list is created together with the connection point and cleared together with it,
            // so both are null or both are set.
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_Extracted(_ITokensEvents_ExtractedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ITokensEvents_SinkHelper newSink;
                int dwCookie;

                newSink = new _ITokensEvents_SinkHelper();
                // Advise runs before the sink is stored, so if it throws, the list is left
                // unchanged.
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_ExtractedDelegate = value;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        public void remove_Extracted(_ITokensEvents_ExtractedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read before any removal; the loop breaks right after RemoveAt, so
                    // the stale bound is never used past the removed index.
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0; i < count; i++)
                    {
                        var sink = (_ITokensEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Delegate equality compares target and method, so adding one handler
                        // twice makes two sinks, and each remove drops only the first match.
                        if (sink.m_ExtractedDelegate != null && sink.m_ExtractedDelegate.Equals((object)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // count is the size before removal, so 1 means the list is now empty;
                            // with two sinks, removing one sees count 2 and keeps the connection
                            // point.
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

        public void add_Inserted(_ITokensEvents_InsertedEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ITokensEvents_SinkHelper newSink;
                int dwCookie;

                newSink = new _ITokensEvents_SinkHelper();
                m_ConnectionPoint.Advise(newSink, out dwCookie);
                newSink.m_dwCookie = dwCookie;
                newSink.m_InsertedDelegate = value;
                m_aEventSinkHelpers.Add(newSink);
            }
        }

        public void remove_Inserted(_ITokensEvents_InsertedEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var i = 0; i < count; i++)
                    {
                        var sink = (_ITokensEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Only sinks made by add_Inserted carry this delegate, so sinks from
                        // add_Extracted are skipped here.
                        if (sink.m_InsertedDelegate != null && sink.m_InsertedDelegate.Equals((object)value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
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

        /// <summary>
        /// The cast throws if the container lacks IConnectionPointContainer; no connection point is
        /// sought until the first add.
        /// </summary>
        public _ITokensEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Runs Finalize directly, then suppresses the finalizer so that cleanup is not
            // repeated on collection.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
#pragma warning restore CS0108 // Member hides inherited member; missing new keyword
#pragma warning restore CA1725 // Parameter names should match base declaration
}
