/*
 * Connects .NET handlers to a COM object's context-menu-opening event through the COM
 * connection-point protocol. The provider wraps the object's connection-point container and finds
 * the event connection point on the first add_ContextMenuOpening. Each add advises one new sink
 * helper, which receives the COM call and forwards it to its delegate. remove_ContextMenuOpening
 * unadvises the matching helper by its cookie and drops the connection point when the last helper
 * goes. List and connection-point changes run under a lock on the provider.
 */
namespace RTE
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    #region Event SinkHelper and Provider Classes for : __ContextMenuEvents_Event

    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the __ContextMenuEvents interface. Each instance
    /// carries one handler and the cookie from its own Advise call.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class __ContextMenuEvents_SinkHelper : __ContextMenuEvents
    {
        public __ContextMenuEvents_ContextMenuOpeningEventHandler m_ContextMenuOpeningDelegate;
        public int m_dwCookie;
        /// <summary>
        /// menuText is by-reference, so a handler that assigns it changes the string the COM caller
        /// gets back. With no delegate set, the call does nothing and the text stays as it came.
        /// </summary>
        public void ContextMenuOpening(ref String menuText )
        {
            if (m_ContextMenuOpeningDelegate != null)
            {
                m_ContextMenuOpeningDelegate(ref menuText);
                return;
            }
        }

        internal __ContextMenuEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ContextMenuOpeningDelegate = null;
        }
    }

    internal sealed class __ContextMenuEvents_EventProvider : __ContextMenuEvents_Event, IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs lazily from the add method while m_ConnectionPoint is null. The fixed GUID names
        /// the event interface to find in the container. A failing lookup throws out of the add
        /// call before any helper is created.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint tmp;
            Guid g = new Guid(new byte[] {0xFD,0xE5,0xED,0x6C,0x84,0x82,0xD1,0x49,0x81,0xFB,0xC3,0x4C,0xE0,0x3F,0x14,0x16});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = (UCOMIConnectionPoint)tmp;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Each call advises a separate helper with its own cookie, even for a delegate already
        /// added, so adding one handler twice makes it run twice per event.
        /// </summary>
        public void add_ContextMenuOpening(__ContextMenuEvents_ContextMenuOpeningEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __ContextMenuEvents_SinkHelper helper = new __ContextMenuEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ContextMenuOpeningDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        public void remove_ContextMenuOpening(__ContextMenuEvents_ContextMenuOpeningEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    //
                    // Look for the helper object with the matching delegate.
                    //
                    int index;
                    int aEventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    for (index = 0; index < aEventSinkHelpersCount; index++)
                    {
                        __ContextMenuEvents_SinkHelper curHelper = (__ContextMenuEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (curHelper.m_ContextMenuOpeningDelegate != null && curHelper.m_ContextMenuOpeningDelegate.Equals(handler))
                        {
                            //
                            // Remove the helper from our list and detach the helper object from the connection
                            // point.
                            //
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);

                            // The count was taken before RemoveAt, so 1 here means the list is now
                            // empty. With two helpers the snapshot is 2 and the connection point
                            // stays.
                            if (aEventSinkHelpersCount == 1)
                            {
                                //
                                // No more sinks. Release the connection point.
                                //
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        public __ContextMenuEvents_EventProvider(Object connectionPointContainerObject)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)connectionPointContainerObject;
        }

        /// <summary>
        /// Only suppresses finalization; advised helpers stay connected until each is removed
        /// through remove_ContextMenuOpening.
        /// </summary>
        public void Dispose()
        {        
            GC.SuppressFinalize(this);
        }
    }
		
		#endregion
}
