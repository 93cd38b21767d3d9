/*
 * Declares a COM dual interface for stepping through source text as tokens, bound either to an
 * EnvDTE CodeElement or to a whole TextDocument. Tokens come back as BSTR strings, and positions
 * are handed over as EnvDTE EditPoints. Its remaining members search for tokens, move by lines and
 * change the text with insert, replace and delete calls.
 */
namespace RTE
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using EnvDTE;

	[ComImport()]
	[Guid("3574BAD8-5D41-45F7-82E5-8A862A0BC715")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType((short)4288)]
	public interface ITokenizer
	{
	    /// <summary>
	    /// Initialize and Initialize2 differ only in the source they accept, a CodeElement or a
	    /// TextDocument; both return a bool and take a flag that is true when the caller omits it.
	    /// </summary>
	    [DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    bool Initialize(
	        [In, MarshalAs(UnmanagedType.Interface)] CodeElement pCodeElement, 
			[In] bool pRaiseException = true);

	    [DispId(101)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    bool Initialize2([In, MarshalAs(UnmanagedType.Interface)] TextDocument pTextDocument, [In] bool pRaiseException = true);

	    [DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void Reset();

	    [DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void ResetTo([In, MarshalAs(UnmanagedType.Interface)] EditPoint pRevertToEditPoint);

	    [DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    bool AtEOT();

	    /// <summary>
	    /// With no argument, pSkipAttributes is passed as true.
	    /// </summary>
	    [DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    string GetToken([In] bool pSkipAttributes = true);

	    /// <summary>
	    /// pRank defaults to 1 and pSearchUptoToken to an empty BSTR, so the one-argument call
	    /// FindToken(token) fills both from these defaults.
	    /// </summary>
	    [DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    bool FindToken(
	        [In, MarshalAs(UnmanagedType.BStr)] string pToken, 
			[In] int pRank = 1, 
			[In, MarshalAs(UnmanagedType.BStr)] string pSearchUptoToken = "");

	    [DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void DeleteInPlace();

	    /// <summary>
	    /// pBeforeCurrentToken is true when omitted.
	    /// </summary>
	    [DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void InsertInPlace(
	        [In, MarshalAs(UnmanagedType.BStr)] string pText, 
			[In] bool pBeforeCurrentToken = true);

	    [DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void ReplaceInPlace([In, MarshalAs(UnmanagedType.BStr)] string pReplacementText);

	    [DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void SkipToEndOfPreviousLine();

	    [DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void SkipToStartOfNextLine();

	    /// <summary>
	    /// pInclusive is false when omitted.
	    /// </summary>
	    [DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void DeleteUpto(
	        [In, MarshalAs(UnmanagedType.BStr)] string pToken, 
			[In] bool pInclusive = false);

	    [DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	    void WatchForAttributes();
	}
}
