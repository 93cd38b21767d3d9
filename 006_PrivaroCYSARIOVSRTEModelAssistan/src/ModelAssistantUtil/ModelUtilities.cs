/*
 * Small model reads and edits for the model assistant, each wrapped in an action from the action
 * manager. Reads return null after reporting a failure, except where noted below. Writes open an
 * undo group and a persistent write action. Besides single-property reads, the class lists members
 * that a class does not get through realization, and removes a relationship between two elements.
 */
namespace Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil
{	
	using System;

	/// <summary>Summary description for ModelUtilities.</summary>
	[System.Runtime.InteropServices.Guid("01E8D57F-46F6-4f60-85DD-068995BC580B"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)] 
	public class ModelUtilities : BaseUtilities
	{		
		/// <summary>
		/// For an association the name is its End1Name, which AddImplementationInClass sets on the
		/// associations it creates; other elements use Name.
		/// </summary>
		public string GetRMSName(RMSLib.RMSElement pElement)
		{
			RTE.IModelAction lModelAction = null;

			try
			{
				lModelAction = mRTE.Services.ModelAssistantActionManager.CreateReadAction();
				lModelAction.StartRead();
				string lName;
				if (pElement is UML70INTERFACELib.IUMLAssociation)
				{
					UML70INTERFACELib.IUMLAssociation lAssociation = (UML70INTERFACELib.IUMLAssociation)pElement;
					lName = lAssociation.End1Name;
				}
				else
				{
					lName = pElement.Name;
				}

				lModelAction.Complete();
				return lName;
			}
			catch (Exception e)
			{
				if (lModelAction != null)
					lModelAction.Complete();
				mReporter.Exception(e);
			}

			return null;
		}

		/// <summary>
		/// OpenUndo sits before the try and CloseUndo after it, so the undo group is closed whether
		/// or not the rename succeeds.
		/// </summary>
		public void SetRMSName(RMSLib.RMSElement pElement, string pNewName)
		{
			mRTE.Services.ModelAssistantActionManager.OpenUndo("");
			RTE.IModelAction lModelAction = null;

			try
			{
				lModelAction = mRTE.Services.ModelAssistantActionManager.CreateWriteAction(RTE.rteModelActionWriteReason.epersistent);
				pElement.Name = pNewName;
				lModelAction.Complete();
			}
			catch (Exception e)
			{
				if (lModelAction != null)
					lModelAction.Complete();
				mReporter.Exception(e);
			}

			mRTE.Services.ModelAssistantActionManager.CloseUndo();
		}

		/// <summary>
		/// This read and the ones below complete their action in finally, so the action is closed
		/// on success and on failure alike; on failure they return their initial null.
		/// </summary>
		public string GetModelStereotype(UML70INTERFACELib.IUMLModel pModel)
		{
			RTE.IModelAction lModelAction = null;
			string lStereotype = null;

			try
			{
				lModelAction = mRTE.Services.ModelAssistantActionManager.CreateReadAction();
				lModelAction.StartRead();

				lStereotype = pModel.StereotypeName;
			}
			catch (Exception e)
			{
				mReporter.Exception(e);
			}
			finally
			{
				if (lModelAction != null)
				{
					lModelAction.Complete();
				}
			}

			return lStereotype;
		}

		public UML70INTERFACELib.IUMLModel GetContainingModel(UML70INTERFACELib.IUMLElement pElement)
		{
			RTE.IModelAction lModelAction = null;
			UML70INTERFACELib.IUMLModel lModel = null;

			try
			{
				lModelAction = mRTE.Services.ModelAssistantActionManager.CreateReadAction();
				lModelAction.StartRead();

				lModel = pElement.GetModel();
			}
			catch (Exception e)
			{
				mReporter.Exception(e);
			}
			finally
			{
				if (lModelAction != null)
				{
					lModelAction.Complete();
				}
			}

			return lModel;
		}

		/// <summary>
		/// Lists every attribute stereotyped property or event, and every operation or association
		/// with no realization among its relationships. Attributes come first, then operations,
		/// then associations. Returns null after reporting a failure.
		/// </summary>
		public RMSLib.RMSElements GetNonimplementingClassMembers(UML70INTERFACELib.IUMLClass pClass)
		{
			RTE.IModelAction lModelAction = null;

			try
			{
				lModelAction = mRTE.Services.ModelAssistantActionManager.CreateReadAction();

				RMSLib.RMSElements lNonimplementingMembers = new RMSLib.RMSElementsClass();
		
				// Attributes
				RMSLib.RMSElements lMembers = pClass.GetAttributes();
				foreach(RMSLib.RMSElement lMember in lMembers)
				{
					UML70INTERFACELib.IUMLAttribute lAttribute = (UML70INTERFACELib.IUMLAttribute)lMember;
					if ((lAttribute.StereotypeName == "property") || (lAttribute.StereotypeName == "event"))
					{
						lNonimplementingMembers.Add(lMember);
					}
				}

				// Operations
				lMembers = pClass.GetOperations();
				foreach(RMSLib.RMSElement lMember in lMembers)
				{
					UML70INTERFACELib.IUMLOperation lOperation = (UML70INTERFACELib.IUMLOperation)lMember;
					RMSLib.RMSElements lRelations = lOperation.GetRelationships();
					bool lRealized = false;
					// One realization is enough to exclude the member, so the scan stops at the
					// first one.
					foreach (UML70INTERFACELib.IUMLRelationship lRelation in lRelations)
					{
						if (lRelation is UML70INTERFACELib.IUMLRealization)
						{
							lRealized = true;
							break;
						}
					}

					if (lRealized == false)
					{
						lNonimplementingMembers.Add(lMember);
					}
				}

				// Associations
				lMembers = pClass.GetAssociations();
				foreach(RMSLib.RMSElement lMember in lMembers)
				{
					UML70INTERFACELib.IUMLAssociation lAssociation = (UML70INTERFACELib.IUMLAssociation)lMember;
					RMSLib.RMSElements lRelations = lAssociation.GetRelationships();
					bool lRealized = false;
					foreach (UML70INTERFACELib.IUMLRelationship lRelation in lRelations)
					{
						if (lRelation is UML70INTERFACELib.IUMLRealization)
						{
							lRealized = true;
							break;
						}
					}

					if (lRealized == false)
					{
						lNonimplementingMembers.Add(lMember);
					}
				}

				lModelAction.Complete();
				return lNonimplementingMembers;
			}
			catch (Exception e)
			{
				if (lModelAction != null)
					lModelAction.Complete();
				mReporter.Exception(e);
			}

			return null;
		}

		/// <summary>
		/// Deletes from pConsumer's relationships the first consumer-supplier relationship whose
		/// Supplier equals pSupplier, inside its own undo group, and rolls back on failure. The
		/// collection is fetched before the try, so an error there reaches the caller unreported.
		/// </summary>
		public void RemoveRelationship(RMSLib.RMSElement pSupplier, UML70INTERFACELib.IUMLNamedModelElement pConsumer)
		{		
			RMSLib.RMSElementCollection lRelationCollection = pConsumer.GetRelationshipCollection();
			
			RTE.IModelAction lModelAction = null;
			try 
			{
				mRTE.Services.ModelAssistantActionManager.OpenUndo("Model Assistant : RemoveRelationship");
				lModelAction = mRTE.Services.ModelAssistantActionManager.CreateWriteAction(RTE.rteModelActionWriteReason.epersistent);
				// Indices are 1-based. The loop stops right after a deletion, so later indices
				// never shift under it and at most one relationship is removed.
				for (short lIndex = 1; lIndex <= lRelationCollection.Count; ++lIndex)
				{
					RMSLib.RMSElement lRelation = lRelationCollection.GetElementAt(lIndex);
			
					if(lRelation is UML70INTERFACELib.IUMLConsumerSupplierRelationship )
					{
						UML70INTERFACELib.IUMLConsumerSupplierRelationship lConsumerSupplierRelationship =  (UML70INTERFACELib.IUMLConsumerSupplierRelationship )lRelation;
						UML70INTERFACELib.IUMLNamedModelElement lElement = lConsumerSupplierRelationship.Supplier;
						if(lElement.Equals(pSupplier))
						{
							lRelationCollection.DestroyElementAt(lIndex);
							break;
						}
					}
				}
				lModelAction.Complete();
				mRTE.Services.ModelAssistantActionManager.CloseUndo();
			}
		
			catch (Exception e) 
			{
				if (lModelAction != null)
				{
					lModelAction.RollBack();
					mRTE.Services.ModelAssistantActionManager.CloseUndo();
				}
				mReporter.Exception(e);	
			}

		}

		/// <summary>
		/// An element that cannot carry a stereotype yields the empty string without any read
		/// action, while a failed read yields null.
		/// </summary>
		public string GetStereotype(RMSLib.RMSElement pElement)
		{
			RTE.IModelAction lModelAction = null;
			string lStereotype = null;
			UML70INTERFACELib.IUMLExtensibleElement	lExtendable = null;

			if (pElement is UML70INTERFACELib.IUMLExtensibleElement)
				lExtendable = (UML70INTERFACELib.IUMLExtensibleElement)pElement;
			else
				return "";

			try
			{
				lModelAction = mRTE.Services.ModelAssistantActionManager.CreateReadAction();
				lModelAction.StartRead();

				lStereotype = lExtendable.StereotypeName;
			}
			catch (Exception e)
			{
				mReporter.Exception(e);
			}
			finally
			{
				if (lModelAction != null)
				{
					lModelAction.Complete();
				}
			}

			return lStereotype;
		}

		/// <summary>
		/// The model set is cast to its query interface so pName can be resolved across all models;
		/// the element kind narrows the search.
		/// </summary>
		public RMSLib.RMSElements ResolveName(RMSLib.RMSModels pModels, string pName, UML70INTERFACELib.UMLLanguageElementKind pType)
		{
			RTE.IModelAction lModelAction = null;	
			RMSLib.RMSElements lResults = null;

			try
			{
				lModelAction = mRTE.Services.ModelAssistantActionManager.CreateReadAction();
				lModelAction.StartRead();

				RMSLib.IRMSQuery lQuery = (RMSLib.IRMSQuery)pModels;
				lResults = lQuery.ResolveName(pName, true, (short)pType);
			}
			catch (Exception e)
			{
				mReporter.Exception(e);
			}
			finally
			{
				if (lModelAction != null)
				{
					lModelAction.Complete();
				}
			}

			return lResults;
		}

	}
}
