/*
 * Gives managed callers a dual COM view of a reporter that holds output and progress controls, a
 * Tag object, log analyzers, log entries and tasks. The progress members come as a begin call,
 * text and increment updates, and an end call. Started, Stopped, Abort, ExecutionTime and Reset
 * expose run state and timing. Every logging method takes a BSTR description with an optional
 * category and IDispatch context, and returns a LogEntry.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RTE
{
    /// <summary>
    /// 4160 combines FDual and FDispatchable from TypeLibTypeFlags. Casting a COM object to this
    /// interface makes the runtime call QueryInterface with the Guid below, and each call goes
    /// through a runtime callable wrapper.
    /// </summary>
    [TypeLibType((short)4160)]
    [Guid("F4437D0A-6096-4CC9-8EEE-B283392E97DA")]
    [ComImport]
    public interface IReporter
    {
        /// <summary>
        /// OutputControl, ProgressControl and Tag all have setters, so a caller can replace the
        /// objects the reporter holds. Tag travels as an IDispatch pointer rather than a typed
        /// interface.
        /// </summary>
        [DispId(1)]
        IOutputControl OutputControl
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(2)]
        IProgressControl ProgressControl
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(3)]
        object Tag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// LogAnalyzers, LogEntries and Tasks are getters only, so through this interface callers
        /// can read these collections but cannot swap them out.
        /// </summary>
        [DispId(11)]
        ILogAnalyzers LogAnalyzers
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(11)]
            get;
        }

        [DispId(12)]
        ILogEntries LogEntries
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(12)]
            get;
        }

        [DispId(13)]
        ITasks Tasks
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(13)]
            get;
        }

        /// <summary>
        /// The command is identified by a GUID passed as a string, not as System.Guid. The second
        /// argument says whether the output window is cleared when progress begins.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void ProgressBegin([In] [MarshalAs(UnmanagedType.BStr)] string CommandGUID, [In] bool ClearOutputWindow);

        [DispId(22)]
        string ProgressText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(22)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(22)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The progress step comes as a double named Fraction. This declaration sets no range on
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void ProgressIncrement([In] double Fraction);

        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProgressEnd();

        /// <summary>
        /// ExecutionTime is a method rather than a property, so callers invoke it and get a double
        /// back. This declaration does not fix its unit.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double ExecutionTime();

        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();

        /// <summary>
        /// Started has no setter, but Stopped does, so a caller can set Stopped directly as well as
        /// call Abort.
        /// </summary>
        [DispId(40)]
        bool Started
        {
          [MethodImpl(MethodImplOptions.InternalCall)]
          [DispId(40)]
          get;
        }

        [DispId(41)]
        bool Stopped
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(41)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(41)]
            [param: In]
            set;
        }

        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Abort();

        /// <summary>
        /// Trace, Log, Warning, Error, WindowsApplicationLog, Bug and Profile share one signature
        /// on DispIds 51 to 59. Optional puts Category and Context in the type library as optional,
        /// so late-bound callers may leave them out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LogEntry Trace([In] [MarshalAs(UnmanagedType.BStr)] string Description, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Category, [In] [Optional] [MarshalAs(UnmanagedType.IDispatch)] object Context);

        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LogEntry Log([In] [MarshalAs(UnmanagedType.BStr)] string Description, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Category, [In] [Optional] [MarshalAs(UnmanagedType.IDispatch)] object Context);

        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LogEntry Warning([In] [MarshalAs(UnmanagedType.BStr)] string Description, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Category, [In] [Optional] [MarshalAs(UnmanagedType.IDispatch)] object Context);

        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LogEntry Error([In] [MarshalAs(UnmanagedType.BStr)] string Description, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Category, [In] [Optional] [MarshalAs(UnmanagedType.IDispatch)] object Context);

        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LogEntry WindowsApplicationLog([In] [MarshalAs(UnmanagedType.BStr)] string Description, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Category, [In] [Optional] [MarshalAs(UnmanagedType.IDispatch)] object Context);

        /// <summary>
        /// This variant takes a VBA ErrObject plus a source line and source name in place of a
        /// description. Category and Context stay optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LogEntry WindowsApplicationLogEx([In] [MarshalAs(UnmanagedType.Interface)] VBA.ErrObject pErr, [In] int SourceLine, [In] [MarshalAs(UnmanagedType.BStr)] string SourceName, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Category, [In] [Optional] [MarshalAs(UnmanagedType.IDispatch)] object Context);

        /// <summary>
        /// Assert puts the boolean check first, ahead of the description. Its remaining parameters
        /// match the other logging calls.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LogEntry Assert([In] bool AssertionCheck, [In] [MarshalAs(UnmanagedType.BStr)] string Description, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Category, [In] [Optional] [MarshalAs(UnmanagedType.IDispatch)] object Context);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LogEntry Bug([In] [MarshalAs(UnmanagedType.BStr)] string Description, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Category, [In] [Optional] [MarshalAs(UnmanagedType.IDispatch)] object Context);

        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LogEntry Profile([In] [MarshalAs(UnmanagedType.BStr)] string Description, [In] [Optional] [MarshalAs(UnmanagedType.BStr)] string Category, [In] [Optional] [MarshalAs(UnmanagedType.IDispatch)] object Context);
    }
}
