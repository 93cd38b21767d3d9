/*
 * Runs the Rose rules evaluator over a selection of model elements. The constructor reads the
 * application, client and model session from SemanticManager.gRTE, so SemanticManager's Start must
 * have set that first. EvaluateSelection then evaluates each element in turn.
 */
using System;
using RosePackage;
using RMSLib;
using RTE;

namespace Privaro.CYSARIO.VSRTE.Services.Semantic
{
	internal class SemanticChecker	: ISemanticChecker 
	{
		private RosePackage.IRoseApp              _roseApp;
		private RMSLib.RMSClient                  _rmsClient;
		private RMSLib.RMSSession                 _rmsSession;
		private RosePackage.IRoseRulesEvaluator   _rulesEvaluator;
		
		public SemanticChecker()
		{
			_roseApp	= SemanticManager.gRTE.Services.RoseApp;
			_rmsClient  = SemanticManager.gRTE.Services.RoseClient;
			_rmsSession = ((RosePackage.IRoseModelHandler)_roseApp.ModelHandler).ModelSession;
			_rulesEvaluator = _roseApp.RulesEvaluator;
		}

		public void EvaluateSelection( RMSLib.RMSElements rmsElements)
		{		
			//	rule evaluation
			//--------------------
			if ( null == rmsElements || rmsElements.Count == 0 )
			{
				// Null or empty input is rejected before any element is evaluated.
				throw new ApplicationException("[Semantic.SemanticChecker.EvaluateSelection]: Empty element collection");
			}

			foreach (RMSLib.RMSElement rmsElement in rmsElements)
			{
				// The records returned for each element are discarded here.
				EvaluateRulesOnElement( rmsElement );
			}
		}

		private RMSLib.RMSRuleActivationRecords EvaluateRulesOnElement( RMSLib.RMSElement rmsElement)
		{
			RMSLib.RMSRuleActivationRecords ruleActivationRecords = new RMSLib.RMSRuleActivationRecordsClass();
			try  
			{
				// The evaluator's out value replaces the preset records object. Failures are
				// rethrown with the element name attached.
				_rulesEvaluator.EvaluateElement( rmsElement, _rmsClient, _rmsSession, out ruleActivationRecords);
			}
			catch( Exception theException )
			{
				throw new ApplicationException("[Semantic.SemanticChecker.EvaluateRulesOnElement]: \n Error evaluting rules on RMSElement: " + rmsElement.Name, theException );
			}
			return ruleActivationRecords;
		}
	}
}
