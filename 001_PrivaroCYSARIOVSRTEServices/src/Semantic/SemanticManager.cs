using RosePackage;
using EnvDTE;
using RMSLib;
using Privaro.CYSARIO.VSRTE.Services;
using RTE;
using System.Runtime.InteropServices;

/// <summary>
/// Services that provide the capability to add and evaluate semantic rules for Visual Studio.NET applications.
/// </summary>
namespace Privaro.CYSARIO.VSRTE.Services.Semantic
{
	/// <summary>
	/// Rules-based analysis of your UML-CYSARIO and/or .NET application source may be performed either continuously 
	/// (Semantic Analysis Engine active) as you work or on demand via specific commands (Semantic 
	/// Analysis Engine inactive) in CYSARIO. One or more rules for individual element types may be applied to the selected, or all .NET or 
	/// UML-CYSARIO elements for each Visual Studio.NET project that can be analyzed. 
	/// In the event of any discovered deficiencies, you are provided messages that describe the issues 
	/// and any of the suggested repairs the specific rule is capable of providing.
	/// </summary>
	[GuidAttribute("5D812D81-BF5B-4fb5-9B65-78FAA0C70C4C")]
	[ClassInterface( ClassInterfaceType.AutoDual )] 
	public class SemanticManager : IServicesManager
	{
		internal static EnvDTE.DTE          gDTE	= null;
		internal static RTE.Irte			gRTE = null;
		/// <summary>
		/// Read once when the type is first used, so turning tracing on later has no effect until
		/// reload.
		/// </summary>
		private static bool					_traceEnabled = Privaro.CYSARIO.VSRTE.Services.Trace.IsEnabled("SemanticChecker");
		private static RTE.IReporter		_reporter = null;
		private		   ISemanticChecker		_semanticChecker = null; 


		public ISemanticChecker SemanticChecker { get { return _semanticChecker; } }

		public static bool IsTraceEnabled { get { return _traceEnabled; } }
		
		internal static RTE.IReporter Reporter { set { _reporter = value; } }

		public SemanticManager()
		{
		}

		void IServicesManager.Start( RTE.Irte rte )
		{	
			gRTE = rte;
			gDTE = rte.DTE;

			if( null != gRTE ) 
			{
				// If no reporter is set, Trace stays silent instead of failing.
				_reporter = gRTE.Reporter; 
			}

			//	construct a SemanticChecker that will use the RoseApplication rules evaluator
			_semanticChecker = new SemanticChecker();
		}

		void IServicesManager.Stop()
		{
		}

		void IServicesManager.ShowDebugSettingsDialog() 
		{
		}


		//
		// Trace
		//
		public static void Trace( string message )
		{
			// Messages are dropped unless tracing is enabled and a reporter exists.
			if( _traceEnabled && null != _reporter ) 
			{
				_reporter.Trace("Semantic Checker: " + message, "", null);
			}		
		}
	}
}
