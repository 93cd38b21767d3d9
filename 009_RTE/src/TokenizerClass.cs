/*
 * Binds a creatable COM class to managed code. Because the class is ComImport and its members are
 * extern InternalCall, constructing it activates the COM class registered under its Guid, and
 * every call is forwarded to that object. ClassInterfaceType.None means no class interface of its
 * own is exposed, so callers reach the methods through ITokenizer and Tokenizer. The members take
 * an EnvDTE code element, text document or edit point, plus strings to find, insert or replace.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RTE
{
    [ComImport]
    [Guid("19A8CF58-54CC-4312-AD68-C495BB856965")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TokenizerClass : ITokenizer, Tokenizer
    {
        /// <summary>
        /// Late-bound callers locate each method by its DispId, so each value must match the native
        /// type library. Defaults such as pRaiseException = true are filled in at C# call sites and
        /// are not applied by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern bool Initialize([In][MarshalAs(UnmanagedType.Interface)] EnvDTE.CodeElement pCodeElement, [In] bool pRaiseException = true);

        /// <summary>
        /// Initialize2 takes a whole TextDocument instead of a CodeElement. Its DispId of 101 lies
        /// outside the 1 to 20 range used by the other members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        public virtual extern bool Initialize2([In][MarshalAs(UnmanagedType.Interface)] EnvDTE.TextDocument pTextDocument, [In] bool pRaiseException = true);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void ResetTo([In][MarshalAs(UnmanagedType.Interface)] EnvDTE.EditPoint pRevertToEditPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool AtEOT();

        /// <summary>
        /// The result comes back as a BSTR and is marshaled into a managed string. pSkipAttributes
        /// defaults to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetToken([In] bool pSkipAttributes = true);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern bool FindToken([In][MarshalAs(UnmanagedType.BStr)] string pToken, [In] int pRank = 1, [In][MarshalAs(UnmanagedType.BStr)] string pSearchUptoToken = "");

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void DeleteInPlace();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void InsertInPlace([In][MarshalAs(UnmanagedType.BStr)] string pText, [In] bool pBeforeCurrentToken = true);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void ReplaceInPlace([In][MarshalAs(UnmanagedType.BStr)] string pReplacementText);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void SkipToEndOfPreviousLine();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void SkipToStartOfNextLine();

        /// <summary>
        /// pInclusive defaults to false, unlike the true defaults of the other bool parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void DeleteUpto([In][MarshalAs(UnmanagedType.BStr)] string pToken, [In] bool pInclusive = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void WatchForAttributes();
    }
}
