/*
 * Receives calls from the COM accessor event source and forwards each one to a .NET delegate. The
 * event provider creates one instance per subscribed handler, sets the Advise cookie and a single
 * delegate field. Each method then invokes that handler, or returns without touching its arguments
 * when its own field is null.
 */
namespace RTE
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// No class interface is generated for COM, so the source sees this object only through the
    /// __AccessorEvents interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class __AccessorEvents_SinkHelper : __AccessorEvents
    {
        /// <summary>
        /// Public so the provider can assign the one handler this sink carries; the provider leaves
        /// the other delegate fields null.
        /// </summary>
        public __AccessorEvents_WrotePropertiesEventHandler m_WrotePropertiesDelegate;
        public __AccessorEvents_ReadPropertiesEventHandler m_ReadPropertiesDelegate;
        public __AccessorEvents_WritingPropertiesEventHandler m_WritingPropertiesDelegate;
        public __AccessorEvents_ReadingPropertiesEventHandler m_ReadingPropertiesDelegate;
        public __AccessorEvents_PuttingCodeGUIDEventHandler m_PuttingCodeGUIDDelegate;
        public __AccessorEvents_GettingCodeGUIDEventHandler m_GettingCodeGUIDDelegate;
        public __AccessorEvents_GettingKindEventHandler m_GettingKindDelegate;
        public __AccessorEvents_GettingSignatureEventHandler m_GettingSignatureDelegate;
        public __AccessorEvents_GettingRawImageEventHandler m_GettingRawImageDelegate;
        public __AccessorEvents_GettingNameEventHandler m_GettingNameDelegate;
        /// <summary>
        /// The cookie the connection point returned from Advise. The provider's remove_ methods and
        /// Finalize pass it to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The ref arguments go straight through Invoke, so a handler's changes to
        /// ReturnCode_RESERVED and SyncMode reach the source that raised the event.
        /// </summary>
        public void WroteProperties(Item Object, Scripting.Dictionary Parameters, RTECollection DependencyElements, ref int ReturnCode_RESERVED, ref rteSyncStatus SyncMode)
        {
            // A sink created for another event has this field null, so the call returns and the
            // caller keeps the values it passed in.
            if (this.m_WrotePropertiesDelegate != null)
            {
                this.m_WrotePropertiesDelegate.Invoke(Object, Parameters, DependencyElements, ref ReturnCode_RESERVED, ref SyncMode);
            }
        }

        public void ReadProperties(Item Object, Scripting.Dictionary Parameters, ref int ReturnCode_RESERVED, ref rteSyncStatus SyncMode)
        {
            if (this.m_ReadPropertiesDelegate != null)
            {
                this.m_ReadPropertiesDelegate.Invoke(Object, Parameters, ref ReturnCode_RESERVED, ref SyncMode);
            }
        }

        /// <summary>
        /// OKToContinue is also passed by ref, so the handler can change it before the call
        /// returns.
        /// </summary>
        public void WritingProperties(Item Object, Scripting.Dictionary Parameters, RTECollection DependencyElements, ref int ReturnCode_RESERVED, ref rteSyncStatus SyncMode, ref bool OKToContinue)
        {
            if (this.m_WritingPropertiesDelegate != null)
            {
                this.m_WritingPropertiesDelegate.Invoke(Object, Parameters, DependencyElements, ref ReturnCode_RESERVED, ref SyncMode, ref OKToContinue);
            }
        }

        public void ReadingProperties(Item Object, Scripting.Dictionary Parameters, ref int ReturnCode_RESERVED, ref rteSyncStatus SyncMode, ref bool OKToContinue)
        {
            if (this.m_ReadingPropertiesDelegate != null)
            {
                this.m_ReadingPropertiesDelegate.Invoke(Object, Parameters, ref ReturnCode_RESERVED, ref SyncMode, ref OKToContinue);
            }
        }

        /// <summary>
        /// CodeGUID arrives by value here, unlike in GettingCodeGUID, so the handler can read it
        /// but cannot hand back a replacement.
        /// </summary>
        public void PuttingCodeGUID(Item Object, string CodeGUID, ref bool OKToContinue)
        {
            if (this.m_PuttingCodeGUIDDelegate != null)
            {
                this.m_PuttingCodeGUIDDelegate.Invoke(Object, CodeGUID, ref OKToContinue);
            }
        }

        /// <summary>
        /// The handler can replace CodeGUID and OKToContinue, and both changes flow back through
        /// the ref parameters.
        /// </summary>
        public void GettingCodeGUID(Item Object, ref string CodeGUID, ref bool OKToContinue)
        {
            if (this.m_GettingCodeGUIDDelegate != null)
            {
                this.m_GettingCodeGUIDDelegate.Invoke(Object, ref CodeGUID, ref OKToContinue);
            }
        }

        public void GettingKind(Item Object, ref string Kind, ref bool OKToContinue)
        {
            if (this.m_GettingKindDelegate != null)
            {
                this.m_GettingKindDelegate.Invoke(Object, ref Kind, ref OKToContinue);
            }
        }

        public void GettingSignature(Item Object, ref string Signature, ref bool OKToContinue)
        {
            if (this.m_GettingSignatureDelegate != null)
            {
                this.m_GettingSignatureDelegate.Invoke(Object, ref Signature, ref OKToContinue);
            }
        }

        /// <summary>
        /// RawImage is a ref string, so whatever the handler assigns is what the source receives.
        /// </summary>
        public void GettingRawImage(Item Object, ref string RawImage, ref bool OKToContinue)
        {
            if (this.m_GettingRawImageDelegate != null)
            {
                this.m_GettingRawImageDelegate.Invoke(Object, ref RawImage, ref OKToContinue);
            }
        }

        public void GettingName(Item Object, ref string Name, ref bool OKToContinue)
        {
            if (this.m_GettingNameDelegate != null)
            {
                this.m_GettingNameDelegate.Invoke(Object, ref Name, ref OKToContinue);
            }
        }

        /// <summary>
        /// Zero and null are already the field defaults; these assignments only state them. Being
        /// internal, the constructor is reachable only from code in this assembly, such as the
        /// event providers.
        /// </summary>
        internal __AccessorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_WrotePropertiesDelegate = null;
            this.m_ReadPropertiesDelegate = null;
            this.m_WritingPropertiesDelegate = null;
            this.m_ReadingPropertiesDelegate = null;
            this.m_PuttingCodeGUIDDelegate = null;
            this.m_GettingCodeGUIDDelegate = null;
            this.m_GettingKindDelegate = null;
            this.m_GettingSignatureDelegate = null;
            this.m_GettingRawImageDelegate = null;
            this.m_GettingNameDelegate = null;
        }
    }
}
