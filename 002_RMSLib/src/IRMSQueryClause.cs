/*
 * Declares the COM dual interface for a query clause that filters an element set and combines with
 * other clauses. Apply maps an RMSElements set to an RMSElements result. Or, And and Not each
 * return an RMSQueryClause, so clauses can be chained before Apply is called.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace RMSLib
{
    [ComImport]
    [DefaultMember("Image")]
    [Guid("ACAC3A51-9FDC-48A4-B0EF-A357F10573BB")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRMSQueryClause
    {
        /// <summary>
        /// theArgument is marshaled as a VARIANT and is marked optional, so a caller may leave it
        /// out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSElements Apply([In][MarshalAs(UnmanagedType.Interface)] RMSElements pInitialElementSet, [Optional][In][MarshalAs(UnmanagedType.Struct)] object theArgument);
        /// <summary>
        /// Or and And each take a single operand clause, and both the operand and the result cross
        /// as interface pointers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        RMSQueryClause Or([In][MarshalAs(UnmanagedType.Interface)] RMSQueryClause pOperandClause);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RMSQueryClause And([In][MarshalAs(UnmanagedType.Interface)] RMSQueryClause pOperandClause);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5)]
        RMSQueryClause Not();
    }
}
