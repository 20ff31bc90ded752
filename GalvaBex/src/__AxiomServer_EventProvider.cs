/*
 * Bridges a COM connection point to .NET handlers for the ServerMessage event. The constructor
 * keeps the container, and the first add finds the connection point for a fixed interface ID and
 * creates the helper list. Each added handler gets its own sink helper, advised on the connection
 * point, with the returned cookie stored so removal can unadvise it. Removing the last helper
 * releases the connection point and clears the list, so a later add runs Init again. Add and
 * remove both lock on the instance.
 */
#pragma warning disable 1591
namespace GalvaBex
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class __AxiomServer_EventProvider : __AxiomServer_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor cast; Init needs it to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler, in add order; null before Init and again after the
        /// last handler is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only under the instance lock, when no connection point is held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            Guid iid = new Guid(new byte[] { 
                0x42, 3, 0xf5, 0x71, 160, 0x2b, 0xec, 0x4f, 0x9a, 7, 0x48, 80, 0xe1, 0x7b, 0x18, 0xc3
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_ServerMessage(__AxiomServer_ServerMessageEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                int num;
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                __AxiomServer_SinkHelper item = new __AxiomServer_SinkHelper();
                // The cookie from Advise identifies this subscription, so remove can unadvise
                // exactly this helper.
                this.m_ConnectionPoint.Advise(item, out num);
                item.m_dwCookie = num;
                item.m_ServerMessageDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void remove_ServerMessage(__AxiomServer_ServerMessageEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (null != this.m_aEventSinkHelpers)
                {
                    // The count is read once, and the loop stops right after a removal, so the
                    // shrunk list is never indexed past its end.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __AxiomServer_SinkHelper helper = (__AxiomServer_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Only the first matching helper is removed, so a handler added twice
                        // needs two removes.
                        if (((null != helper.m_ServerMessageDelegate) && helper.m_ServerMessageDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count was taken before removal, so 1 means the list is now
                            // empty.
                            if (1 == count)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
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
        public __AxiomServer_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs the class's finalize logic directly, then keeps the garbage collector from running
        /// it again.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
