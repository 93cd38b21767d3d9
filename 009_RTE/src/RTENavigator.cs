/*
 * Lets .NET code subscribe to a navigator COM object's four callbacks over a single COM connection
 * point. Every add_ call advises a fresh sink helper holding just that one handler, so the shared
 * list mixes helpers of all four kinds. Each advised helper receives every callback and acts only
 * when its delegate for that callback is set. The remove_ calls unadvise one matching helper by
 * cookie, and Dispose unadvises all of them. The connection point and list exist only while at
 * least one helper is advised, and every change to them happens under a lock on the provider.
 */
namespace RTE
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    #region Event SinkHelper and Provider Classes for : NavigatorEvents_Event

    /// <summary>
    /// Implements the whole __NavigatorEvents interface, but a helper made by the provider has at
    /// most one non-null delegate field, the one set by the add_ method that created it. The
    /// constructor leaves the other three null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class __NavigatorEvents_SinkHelper : __NavigatorEvents
    {
        public __NavigatorEvents_NavigatingEventHandler m_NavigatingDelegate;
        public __NavigatorEvents_GettingReferencedObjectsEventHandler m_GettingReferencedObjectsDelegate;
        public __NavigatorEvents_GettingSubObjectsEventHandler m_GettingSubObjectsDelegate;
        public __NavigatorEvents_GettingParentEventHandler m_GettingParentDelegate;
        /// <summary>
        /// Cookie returned by Advise for this helper; the provider hands it back to Unadvise to
        /// detach this sink and no other.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// outObject and handled are by-reference, so values a handler writes go back to the COM
        /// caller. A helper with no Navigating delegate leaves both untouched.
        /// </summary>
        public void Navigating(Item currentObject, object currentChild, ref int outObject, ref bool handled )
        {
            if (m_NavigatingDelegate != null)
            {
                m_NavigatingDelegate(currentObject, currentChild, ref outObject, ref handled);
                return;
            }
        }
        /// <summary>
        /// The collection, its int counterpart and handled are all by-reference; whatever the
        /// handler assigns to them is returned to the COM caller.
        /// </summary>
        public void GettingReferencedObjects(Item currentObject, ref RTECollection referencedObjects, ref int referencedObjectsAsINT, ref bool handled )
        {
            if (m_GettingReferencedObjectsDelegate != null)
            {
                m_GettingReferencedObjectsDelegate(currentObject, ref referencedObjects, ref referencedObjectsAsINT, ref handled);
                return;
            }
        }
        public void GettingSubObjects(Item currentObject, ref RTECollection subObjects, ref int subObjectsAsINT, ref bool handled )
        {
            if (m_GettingSubObjectsDelegate != null)
            {
                m_GettingSubObjectsDelegate(currentObject, ref subObjects, ref subObjectsAsINT, ref handled);
                return;
            }
        }
        /// <summary>
        /// Same pass-through: parentObject, parent and handled reach the caller as the handler
        /// leaves them, or unchanged if no delegate is set.
        /// </summary>
        public void GettingParent(Item currentObject, ref object parentObject, ref int parent, ref bool handled )
        {
            if (m_GettingParentDelegate != null)
            {
                m_GettingParentDelegate(currentObject, ref parentObject, ref parent, ref handled);
                return;
            }
        }

        internal __NavigatorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_NavigatingDelegate = null;
            m_GettingReferencedObjectsDelegate = null;
            m_GettingSubObjectsDelegate = null;
            m_GettingParentDelegate = null;
        }
    }

    /// <summary>
    /// Keeps one connection point for all four navigator callbacks and one ArrayList of
    /// __NavigatorEvents_SinkHelper instances of mixed kinds.
    /// </summary>
    internal sealed class __NavigatorEvents_EventProvider : __NavigatorEvents_Event, IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called by an add_ method only while no connection point is held. The fixed GUID selects
        /// the event interface in the container, and Init also starts a new empty helper list.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint tmp;
            Guid g = new Guid(new byte[] {0xFE,0x0B,0x73,0x3F,0x7E,0xD0,0x18,0x43,0xBB,0x17,0x41,0x11,0x09,0x2E,0xDC,0xB7});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = (UCOMIConnectionPoint)tmp;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Inside the lock the steps run in this order: look up the connection point if needed,
        /// advise the new helper, then record its cookie and handler. The delegate is set only
        /// after Advise returns, so an event delivered in between reaches a helper with a null
        /// delegate and is ignored.
        /// </summary>
        public void add_Navigating(__NavigatorEvents_NavigatingEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __NavigatorEvents_SinkHelper helper = new __NavigatorEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NavigatingDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Only a helper whose Navigating delegate equals handler can match, so a GettingParent
        /// handler passed here finds nothing. Delegate equality compares target and method, so a
        /// new delegate built from the same method and object still matches. The first match is
        /// removed and the loop stops.
        /// </summary>
        public void remove_Navigating(__NavigatorEvents_NavigatingEventHandler handler)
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
                        __NavigatorEvents_SinkHelper curHelper = (__NavigatorEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (curHelper.m_NavigatingDelegate != null && curHelper.m_NavigatingDelegate.Equals(handler))
                        {
                            //
                            // Remove the helper from our list and detach the helper object from the connection
                            // point.
                            //
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);

                            // The count covers helpers of all four kinds. Removing the last
                            // Navigating handler while one GettingParent helper remains gives a
                            // snapshot of 2, so the connection is kept.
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
        /// <summary>
        /// Like add_Navigating, but the new helper carries only a GettingReferencedObjects
        /// delegate.
        /// </summary>
        public void add_GettingReferencedObjects(__NavigatorEvents_GettingReferencedObjectsEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __NavigatorEvents_SinkHelper helper = new __NavigatorEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GettingReferencedObjectsDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// If no connection point is held or no equal handler is found, nothing is unadvised and no
        /// error is raised.
        /// </summary>
        public void remove_GettingReferencedObjects(__NavigatorEvents_GettingReferencedObjectsEventHandler handler)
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
                        __NavigatorEvents_SinkHelper curHelper = (__NavigatorEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (curHelper.m_GettingReferencedObjectsDelegate != null && curHelper.m_GettingReferencedObjectsDelegate.Equals(handler))
                        {
                            //
                            // Remove the helper from our list and detach the helper object from the connection
                            // point.
                            //
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);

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

        /// <summary>
        /// Adding the same GettingSubObjects handler twice advises two helpers with two cookies.
        /// Each remove_GettingSubObjects call then detaches one of them, the earliest added first.
        /// </summary>
        public void add_GettingSubObjects(__NavigatorEvents_GettingSubObjectsEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __NavigatorEvents_SinkHelper helper = new __NavigatorEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GettingSubObjectsDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        public void remove_GettingSubObjects(__NavigatorEvents_GettingSubObjectsEventHandler handler)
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
                        __NavigatorEvents_SinkHelper curHelper = (__NavigatorEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (curHelper.m_GettingSubObjectsDelegate != null && curHelper.m_GettingSubObjectsDelegate.Equals(handler))
                        {
                            //
                            // Remove the helper from our list and detach the helper object from the connection
                            // point.
                            //
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);

                            // Example: with helpers [Navigating A, GettingSubObjects B], removing
                            // B takes index 1 and unadvises B's cookie. The snapshot count was 2,
                            // so the connection point is kept for A.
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

        /// <summary>
        /// The new helper's GettingParent delegate is the only one the provider sets.
        /// </summary>
        public void add_GettingParent(__NavigatorEvents_GettingParentEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                __NavigatorEvents_SinkHelper helper = new __NavigatorEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GettingParentDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Matches on m_GettingParentDelegate alone. After a release here, the next add_ of any
        /// kind runs Init again and gets a fresh connection point and list.
        /// </summary>
        public void remove_GettingParent(__NavigatorEvents_GettingParentEventHandler handler)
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
                        __NavigatorEvents_SinkHelper curHelper = (__NavigatorEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (curHelper.m_GettingParentDelegate != null && curHelper.m_GettingParentDelegate.Equals(handler))
                        {
                            //
                            // Remove the helper from our list and detach the helper object from the connection
                            // point.
                            //
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);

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

        /// <summary>
        /// Stores the container only; nothing is looked up or advised until the first add_ call.
        /// The cast throws if the object does not implement the connection-point container
        /// interface.
        /// </summary>
        public __NavigatorEvents_EventProvider(Object connectionPointContainerObject)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)connectionPointContainerObject;
        }

        /// <summary>
        /// Unadvises every helper still in the list, of all four kinds, then drops the connection
        /// point and list, so a later add_ starts over through Init. A second Dispose finds a null
        /// connection point and only suppresses finalization.
        /// </summary>
        public void Dispose()
        {        
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    int aEventSinkHelpersCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < aEventSinkHelpersCount; index++)
                    {
                        __NavigatorEvents_SinkHelper curHelper = (__NavigatorEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(curHelper.m_dwCookie);
                    }
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }
		
		#endregion
}
