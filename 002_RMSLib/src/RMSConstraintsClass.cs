namespace RMSLib {
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    ///The RMSConstraintsClass type exposes the following members.
    ///</summary>
    [Guid("4c5e5b11-6483-484c-9149-a1eb54cdc806")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class RMSConstraintsClass : IRMSConstraints, RMSConstraints, IEnumerable {
        
        /// <param name="Index">On input, Index must contain a value from 0 to the value of 
        ///the Count property -1.
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RMSConstraint Item([In()] short Index);
        
        /// <returns>An enumerator object.
        ///</returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f1" +
            "1d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
