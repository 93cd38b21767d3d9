/*
 * Sink advised with the COM source once per adaptor handler. It forwards Finding, GettingPath or
 * GettingAdaptor to whichever of its three delegates the provider set, and ignores the other two.
 */
namespace RTE
{
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class __AdaptorEvents_SinkHelper : __AdaptorEvents
    {
        public __AdaptorEvents_FindingEventHandler m_FindingDelegate;
        public __AdaptorEvents_GettingPathEventHandler m_GettingPathDelegate;
        public __AdaptorEvents_GettingAdaptorEventHandler m_GettingAdaptorDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The handler can replace FoundItem and set ReturnValue and OKToContinue, all passed back
        /// by ref.
        /// </summary>
        public void Finding(Item PrimaryItem, ref Item FoundItem, ref int ReturnValue, ref bool OKToContinue)
        {
            if (this.m_FindingDelegate != null)
            {
                this.m_FindingDelegate.Invoke(PrimaryItem, ref FoundItem, ref ReturnValue, ref OKToContinue);
            }
        }

        public void GettingPath(Item PrimaryItem, ref ItemPath ReturnValue, ref int RTEReturnCode, ref bool OKToContinue)
        {
            if (this.m_GettingPathDelegate != null)
            {
                this.m_GettingPathDelegate.Invoke(PrimaryItem, ref ReturnValue, ref RTEReturnCode, ref OKToContinue);
            }
        }

        /// <summary>
        /// The handler can supply an IAdaptor for Element through the ref parameter, along with a
        /// return code and OKToContinue.
        /// </summary>
        public void GettingAdaptor(object Element, ref IAdaptor Adaptor, ref int RTEReturnCode, ref bool OKToContinue)
        {
            if (this.m_GettingAdaptorDelegate != null)
            {
                this.m_GettingAdaptorDelegate.Invoke(Element, ref Adaptor, ref RTEReturnCode, ref OKToContinue);
            }
        }

        /// <summary>
        /// Defaults are restated, and only the provider in this assembly creates these sinks.
        /// </summary>
        internal __AdaptorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_FindingDelegate = null;
            this.m_GettingPathDelegate = null;
            this.m_GettingAdaptorDelegate = null;
        }
    }
}
