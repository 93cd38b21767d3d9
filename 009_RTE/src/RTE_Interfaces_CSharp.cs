/*
 * Declares the integer enumerations of the RTE namespace, each pinned to a fixed type identifier
 * by the interop Guid attribute. Every member has an explicit value, so the number a COM caller
 * passes maps to the same name whatever order the members are listed in.
 */
namespace RTE
{
	// Definitions of enumerated types used in the Rose Model Analysis
	// and Design (MAD) API

	using System;
	using System.Runtime.InteropServices;

	[Guid("E46A97FF-BDD9-4F0A-B922-0A43867086A6")]
	public enum rteStructorOperation
	{
		/// <summary>
		/// Code and Model variants alternate, so each Code operation is even and its Model twin is
		/// the next odd value; for example, Move gives 4 for code and 5 for model.
		/// </summary>
		rteStructorOperationCreateCode = 0,
		rteStructorOperationCreateModel = 1,
		rteStructorOperationDeleteCode = 2,
		rteStructorOperationDeleteModel = 3,
		rteStructorOperationMoveCode = 4,
		rteStructorOperationMoveModel = 5,
		rteStructorOperationRekindCode = 6,
		rteStructorOperationRekindModel = 7
	};

	[Guid("9AB92847-8796-11D3-A996-00A0C97930A2")]
	public enum rteSyncMode
	{
		/// <summary>
		/// Value 1 has no member here. That gap leaves 2 through 10 identical to the same-named
		/// members of rteResultingSyncMode, so a cast between the two enums keeps the meaning.
		/// </summary>
		rteSyncModeUnspecified = 0,
		rteSyncModeNoAction = 2,
		rteSyncModeMerge = 3,
		rteSyncModeCreateCode = 4,
		rteSyncModeCreateModel = 5,
		rteSyncModeUpdateCode = 6,
		rteSyncModeUpdateModel = 7,
		rteSyncModeDeleteCode = 8,
		rteSyncModeDeleteModel = 9,
		rteSyncModeCustom = 10
	};

	[Guid("026858F0-A7F1-11D3-8D4C-0004AC25BF23")]
	public enum rteSyncStatus
	{
		/// <summary>
		/// Zero is the only success value and is also the default of an unassigned rteSyncStatus
		/// field; 1 through 5 name error or stop outcomes.
		/// </summary>
		rteSuccess = 0,
		rteSyncStatusErrorContinueDown = 1,
		rteSyncStatusErrorContinueNextSibling = 2,
		rteSyncStatusErrorBreak = 3,
		rteSyncStatusErrorFatal = 4,
		rteSyncStatusStopped = 5
	};

	[Guid("F1994989-F011-11D3-A9EA-00A0C97930A2")]
	public enum rteStatusAnimation
	{
		/// <summary>
		/// Its only member is 100, so a zero-initialized value of this enum matches no name.
		/// </summary>
		rteStatusAnimationRose = 100
	};

	[Guid("0509DC67-A683-439B-8541-52FC5C8703E4")]
	public enum rtePropertyReadWriteStatus
	{
		rtePropertyReadWriteStatusReadWrite = 0,
		rtePropertyReadWriteStatusReadOnly = 1,
		rtePropertyReadWriteStatusWriteOnly = 2
	};

	[Guid("F8DDB3D9-4C92-4863-804A-83A28D1C6221")]
	public enum rteVBCharsetModifier
	{
		rteVBCharsetModifierUnspecified = 0,
		rteVBCharsetModifierAnsi = 1,
		rteVBCharsetModifierAuto = 2,
		rteVBCharsetModifierUnicode = 3
	};

	[Guid("DFB05320-A8F9-11D3-8D4C-0004AC25BF23")]
	public enum rteSeverity
	{
		/// <summary>
		/// Numbering starts at 1, so default(rteSeverity), which is 0, is not a defined severity.
		/// </summary>
		rteSeverityLog = 1,
		rteSeverityWarning = 2,
		rteSeverityError = 3
	};

	[Guid("27DB0DB9-59D0-4E77-B9DC-F64ED2118D20")]
	public enum rteWMLanguage
	{
		rteWMLangVB = 0,
		rteWMLangJScript = 1,
		rteWMLangCSharp = 2,
		/// <summary>
		/// Equals the count of the three languages above it, so it works as an exclusive upper
		/// bound when checking a language value.
		/// </summary>
		rteWMLangMax = 3
	};

	[Guid("88458024-B67D-4D65-9D37-CD0543C5DA90")]
	public enum rteResultingSyncMode
	{
		/// <summary>
		/// The two states unique to this enum take 0 and 1, below the range shared with
		/// rteSyncMode.
		/// </summary>
		rteResultingSyncModeUntouched = 0,
		rteResultingSyncModeIncomplete = 1,
		rteResultingSyncModeNoAction = 2,
		rteResultingSyncModeMerge = 3,
		rteResultingSyncModeCreateCode = 4,
		rteResultingSyncModeCreateModel = 5,
		rteResultingSyncModeUpdateCode = 6,
		rteResultingSyncModeUpdateModel = 7,
		rteResultingSyncModeDeleteCode = 8,
		rteResultingSyncModeDeleteModel = 9,
		rteResultingSyncModeCustom = 10
	};

	[Guid("38B2E567-1321-4FD1-9992-83135B7D8E1F")]
	public enum rteSyncModePolicy
	{
		rteSyncModePolicySynchronize = 0,
		rteSyncModePolicyDisabled = 1,
		rteSyncModePolicyAcceptCodeChanges = 2,
		rteSyncModePolicyAcceptModelChanges = 3
	};

	[Guid("32F04831-7FF8-4719-84B0-2167F7A7446B")]
	public enum rteWMStereotypeKind
	{
		rteWMStKindServerPage = 0,
		rteWMStKindClientPage = 1,
		rteWMStKindForm = 2,
		rteWMStKindWebUserControl = 3,
		rteWMStKindWebServiceProvider = 4,
		rteWMStKindWebServiceRef = 5,
		rteWMStKindBuild = 6,
		rteWMStKindExecute = 7,
		rteWMStKindForward = 8,
		rteWMStKindLink = 9,
		rteWMStKindNETLink = 10,
		rteWMStKindRedirect = 11,
		rteWMStKindRegister = 12,
		rteWMStKindSubmit = 13,
		rteWMStKindTransfer = 14,
		rteWMStKindWebServiceProxy = 15,
		rteWMStKindInput = 16,
		rteWMStKindSelect = 17,
		rteWMStKindTextArea = 18,
		rteWMStKindProperty = 19,
		rteWMStKindGet = 20,
		rteWMStKindSet = 21,
		rteWMStKindAttrWebUserControl = 22,
		rteWMStKindWebControl = 23,
		rteWMStKindWebValidationControl = 24,
		rteWMStKindWebCustomControl = 25,
		rteWMStKindServerHTMLInput = 26,
		rteWMStKindServerHTMLSelect = 27,
		rteWMStKindServerHTMLTextArea = 28,
		rteWMStKindWebReferenceFolder = 29,
		/// <summary>
		/// These negative values sit outside the 0 to 29 run of concrete kinds and would fail a
		/// simple non-negative range check.
		/// </summary>
		rteWMStKindNone = -1,
		rteWMStKindAssocNone = -2,
		rteWMStKindClass = -3
	};

}
