/*
 * Exposes the document's Stop COM event as a .NET event by subscribing sink helper objects to the
 * container's connection point. The connection point and helper list are created lazily on the
 * first add and torn down when the last handler is removed, so both are null whenever no handler
 * is registered. Every add and remove runs under a lock on this instance, which guards that shared
 * state.
 */
namespace Acrobat
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _AcroAXDocEventSink_EventProvider : _AcroAXDocEventSink_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor and read only by Init to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per added handler, in add order.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            Guid riid = typeof(_AcroAXDocEventSink).GUID;
            // Looks up the connection point by the sink interface's GUID. Init runs whenever
            // m_ConnectionPoint is null, and it also starts a fresh helper list.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public event _AcroAXDocEventSink_StopEventHandler Stop
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _AcroAXDocEventSink_SinkHelper helper = new _AcroAXDocEventSink_SinkHelper();
                    // Each add creates its own helper and cookie, so adding the same delegate
                    // twice advises twice and needs two removes.
                    this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_StopDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // count is taken before any removal, so it still includes the helper about
                        // to be dropped.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _AcroAXDocEventSink_SinkHelper helper = (_AcroAXDocEventSink_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Only the first helper holding an equal delegate is removed. A
                                // value that was never added leaves everything unchanged.
                                if ((helper.m_StopDelegate != null) && helper.m_StopDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // With count 1 the list held only this helper, so the
                                    // connection point is released and both fields are nulled,
                                    // letting the next add call Init again.
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        public _AcroAXDocEventSink_EventProvider(object pContainer)
        {
            // The cast throws InvalidCastException if pContainer does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) pContainer;
        }

        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
