/*
 * Dispatches rule checks on model elements to a validator for each element kind.
 * RuleValidatorFactory picks a validator from a class index: 0 for classes, 1 for operations. The
 * caller then invokes Check with a rule subordinal that selects one check. The checks report only
 * through SemanticManager.Trace and add nothing to the activation records passed in.
 */
using System;
using RosePackage;
using RMSLib;
using RTE;

#region class RuleValidator
//---------------------------------------------------------------------
// RULE VALIDATOR INTERFACE
//---------------------------------------------------------------------
namespace Privaro.CYSARIO.VSRTE.Services.Semantic
{
	public class RuleValidator
	{
        /// <summary>
        /// Used when a subclass does not override it. It ignores every argument and only traces.
        /// </summary>
        public virtual void Check( short theRuleSubordinal, short theDefaultSeverity, 
			IRMSRuleFilter theRuleFilter, IRMSElement theElement, short theSlot, 
			IRMSRuleActivationRecord theRuleActivationRecord, IRMSRuleActivationRecords theRuleActivationRecords )
        {
			SemanticManager.Trace( "[RuleValidator Base.Check(...)]" ); 
        }
	}
}
#endregion
#region class ClassRulesValidator
//-------------------------------------
//  Class Validator
//-------------------------------------
namespace Privaro.CYSARIO.VSRTE.Services.Semantic
{
	public class ClassRulesValidator : RuleValidator
	{
		public ClassRulesValidator()
		{
		}

		public override void Check( short theRuleSubordinal, short theDefaultSeverity, 
										IRMSRuleFilter theRuleFilter, IRMSElement theElement, short theSlot, 
										IRMSRuleActivationRecord theRuleActivationRecord, IRMSRuleActivationRecords theRuleActivationRecords ) 
		{
			// Subordinal 0 runs the top-level check and 1 the name check. Any other value throws
			// an ApplicationException naming that value.
			switch( theRuleSubordinal )
			{
				case 0:
				{	
					CheckVerifyTopLevelClass( theDefaultSeverity, theRuleFilter, theElement, theSlot, theRuleActivationRecord, theRuleActivationRecords ); 
				}
				break;

				case 1:
				{	
					CheckValidName( theDefaultSeverity, theRuleFilter, theElement, theSlot, theRuleActivationRecord, theRuleActivationRecords ); 
				}
				break;

				default:
				{
					throw new ApplicationException("[Semantic.Rules.Check]: Invalid Rule Subordinal: " + theRuleSubordinal);
				}
			};
		}

		private void CheckVerifyTopLevelClass( short theDefaultSeverity, 
												IRMSRuleFilter theRuleFilter, IRMSElement theElement, short theSlot, 
												IRMSRuleActivationRecord theRuleActivationRecord, IRMSRuleActivationRecords theRuleActivationRecords)
		{
			// Only traces the element name, with no space before it. No condition is checked.
			SemanticManager.Trace("Performing check on Top Level class" + theElement.Name);
        }
		
		private void CheckValidName( short theDefaultSeverity, 
										IRMSRuleFilter theRuleFilter, IRMSElement theElement, short theSlot, 
										IRMSRuleActivationRecord theRuleActivationRecord, IRMSRuleActivationRecords theRuleActivationRecords) 
		{
			try
			{
				// An invalid name traces the name and dumps the activation record, for example
				// "2Class", or an empty or blank name. Nothing is returned or recorded.
				if( !SemanticUtilities.IsValidDotNetIdentifier( theElement.Name ) ) 
				{
					SemanticManager.Trace("'" + theElement.Name + "' is NOT a valid identifier name.");
					SemanticUtilities.TraceDumpRuleActivationRecord(theRuleActivationRecord);
				}
			}
			catch( Exception theException )
			{
				// Any failure, including one from reading the element name, is rethrown with the
				// method tag, message and stack trace folded into the text.
				throw new ApplicationException("[Semantic.ClassRulesValidator.IsValidName]: \n" + theException.Message + "\n" + theException.StackTrace );
			}
		}
	}
}
#endregion
#region class OperationRulesValidator
//-------------------------------------
//  Operation Validator
//-------------------------------------
namespace Privaro.CYSARIO.VSRTE.Services.Semantic
{
	public class OperationRulesValidator	: RuleValidator
	{
		public OperationRulesValidator()
		{
		}

		public override void Check( short theRuleSubordinal,	short theDefaultSeverity, 
									IRMSRuleFilter theRuleFilter, IRMSElement theElement, short theSlot, 
									IRMSRuleActivationRecord theRuleActivationRecord, IRMSRuleActivationRecords theRuleActivationRecords ) 
		{
			// Uses the same subordinal scheme as ClassRulesValidator: 0 runs the return-parameter
			// check, 1 the name check, and anything else throws.
			switch( theRuleSubordinal )
			{
				case 0:
				{	
					CheckOperationMustHaveAReturnParameter( theDefaultSeverity, theRuleFilter, theElement, theSlot, theRuleActivationRecord, theRuleActivationRecords ); 
				}
				break;
				
				case 1:
				{	
					CheckValidName( theDefaultSeverity, theRuleFilter, theElement, theSlot, theRuleActivationRecord, theRuleActivationRecords ); 
				}
				break;

				default:
				{
					throw new ApplicationException("[Semantic.OperationRulesValidator.Check]: Invalid Rule Subordinal: " + theRuleSubordinal);
				}
			};
		}

		private void CheckOperationMustHaveAReturnParameter( short theDefaultSeverity, 
															IRMSRuleFilter theRuleFilter, IRMSElement theElement, short theSlot, 
															IRMSRuleActivationRecord theRuleActivationRecord, IRMSRuleActivationRecords theRuleActivationRecords)
		{
			// Only traces. The operation's parameters are not inspected.
			SemanticManager.Trace("Performing check on Operation Return Parameter for " + theElement.Name);
        }
		
		private void CheckValidName( short theDefaultSeverity, 
									IRMSRuleFilter theRuleFilter, IRMSElement theElement, short theSlot, 
									IRMSRuleActivationRecord theRuleActivationRecord, IRMSRuleActivationRecords theRuleActivationRecords) 
		{
			try
			{
				// Applies the same identifier rule as for classes.
				if( !SemanticUtilities.IsValidDotNetIdentifier( theElement.Name ) ) 
				{
					SemanticManager.Trace("'" + theElement.Name + "' is NOT a valid identifier name.");
					SemanticUtilities.TraceDumpRuleActivationRecord(theRuleActivationRecord);
				}
			}
			catch( Exception theException )
			{
				throw new ApplicationException("[Semantic.OperationRulesValidator.IsValidName]: \n" + theException.Message + "\n" + theException.StackTrace );
			}
		}
	}
}
#endregion
#region class RuleValidatorFactory
//-------------------------------------
// RULE VALIDATOR FACTORY
//-------------------------------------
namespace Privaro.CYSARIO.VSRTE.Services.Semantic
{
	public class RuleValidatorFactory
	{
		/// <summary>
		/// The private constructor leaves only the static factory method for use.
		/// </summary>
		private RuleValidatorFactory()
		{
		}
		public static RuleValidator CreateRuleValidator( long classIndex )
		{	
			RuleValidator theRuleValidator;
			try
			{
				// Select the correct Validator based on the classIndex ( selector attribute )
				switch( classIndex )
				{
					// An index other than 0 or 1 yields null rather than an exception, so callers
					// must test the result before calling Check.
					case 0:
					{
						theRuleValidator = new ClassRulesValidator();
					}
					break;

					case 1:
					{
						theRuleValidator = new OperationRulesValidator();
					}
					break;

					default:
					{
						theRuleValidator = null;
					}
					break;
				};
				
			}
			catch( Exception theException )
			{
				// Wraps any constructor failure and keeps the original as the inner exception.
				throw new ApplicationException("[RuleValidatorFactory] Can not create validator! classIndex: " + classIndex, theException );
			}

			return theRuleValidator;
		}
		
	}
}
#endregion
