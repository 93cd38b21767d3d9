using System;
using System.Diagnostics;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil
{
	[System.Runtime.InteropServices.GuidAttribute("18997366-7782-4930-96BD-F43E3E36A90B")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	public class CTrace
	{
		private const string strTraceVar = "ROSE_VS7RTE_MODELASSISTANT_TRACE";
		private RTE.IReporter Reporter;
		private bool bEnabled;
		private System.Collections.Hashtable traceOptions;

		private CTrace()
		{
			bEnabled = false;
			traceOptions = new System.Collections.Hashtable(11);
		}

		public CTrace(RTE.IReporter Reporter, string strTraceOption)
		{
			bEnabled = false;
			traceOptions = new System.Collections.Hashtable(11);
			Initialize(Reporter, strTraceOption);
		}

		/// <summary>
		/// Reads the environment variable ROSE_VS7RTE_MODELASSISTANT_TRACE to see which
		/// options are on, and enables output only if the given option is among them.
		/// For example if the environment variable is set to XXXX;YYYY then a trace created
		/// with the option WWWW will not show any output in the trace window.
		/// You can include different debug statments in classes based on this tracing mechanism.
		/// </summary>
		[Conditional("DEBUG")]
		private void Initialize(RTE.IReporter Reporter, string strTraceOption)
		{
			this.Reporter = Reporter;
			string strTRACEVar = System.Environment.GetEnvironmentVariable(strTraceVar);
			// An unset variable leaves tracing off and Reporter unused.
			if (strTRACEVar == null)
				return;
			// Entries are separated by ';' and compared exactly and case-sensitively, so
			// "XXXX;YYYY" enables only "XXXX" or "YYYY", not "xxxx" or "XXXX ".
			string[] stringArray = strTRACEVar.Split(new char[] {';'});
			for(int i = 0; i < stringArray.Length; ++i)
				if (strTraceOption.Equals(stringArray[i]))
				{
					bEnabled = true;
					break;
				}
		}

		/// <summary>
		/// Under Conditional("DEBUG"), callers built without DEBUG drop the call, including
		/// evaluation of the argument expression.
		/// </summary>
		[Conditional("DEBUG")]
		public void println(string strOutput)
		{
			// Reporter is only touched once an option has matched.
			if (bEnabled)
				Reporter.Trace(strOutput, null, null);
		}
	}
}
