/*
 * Finds the abstract bases and abstract or property-style members of a class, and copies such
 * members into an implementing class, marking each copy with an override modifier. Reads run
 * inside a read action from the action manager. Writes run inside an undo group plus a persistent
 * write action, which is rolled back on failure. Errors go to mReporter, and the reading methods
 * then return null. AddImplementationInClass decides whether the class already holds a matching
 * member, then creates or reuses one, and calls itself for accessors. GetMemberImplementionInClass
 * serves both as its collision test and as the lookup that links a new property to its accessor
 * implementations.
 */
namespace Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil
{
	using System;

	/// <summary>
	/// Summary description for AbstractClassUtilities.
	/// </summary>
	public class AbstractClassUtilities : InterfaceUtilities
	{

		/// <summary>
		/// Returns the abstract classes that pClass directly generalizes from. Only its own
		/// generalization relationships are read, so abstract grandparents are not reached, and
		/// suppliers that are not classes are skipped. After a reported failure the result is null,
		/// which is distinct from an empty collection.
		/// </summary>
		public RMSLib.RMSElements GetAbstractAncestorsOfClass(UML70INTERFACELib.IUMLClass pClass)
		{
			RTE.IModelAction lModelAction = null;

			try
			{
				lModelAction = mRTE.Services.ModelAssistantActionManager.CreateReadAction();

				// Each element here is a generalization relationship rather than the parent
				// itself; the parent is its Supplier.
				RMSLib.RMSElements lAncestors = pClass.GetGeneralizations();
				RMSLib.RMSElements lAbstractAncestors = new RMSLib.RMSElementsClass();

				foreach(RMSLib.RMSElement lSpecific in lAncestors)
				{
					UML70INTERFACELib.IUMLGeneralization lGeneralization = (UML70INTERFACELib.IUMLGeneralization)lSpecific;
					if (lGeneralization.Supplier is UML70INTERFACELib.IUMLClass)
					{
						UML70INTERFACELib.IUMLClass lSupplier = (UML70INTERFACELib.IUMLClass)lGeneralization.Supplier;
						if (lSupplier.IsAbstract)
						{
							lAbstractAncestors.Add((RMSLib.RMSElement)lGeneralization.Supplier);
						}
					}
				}

				lModelAction.Complete();
				return lAbstractAncestors;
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
		/// Collects what a concrete subclass has to supply: every attribute stereotyped "property",
		/// whether abstract or not, and every abstract operation except accessors. Attributes come
		/// first in the result, then operations. Returns null after reporting a failure.
		/// </summary>
		public RMSLib.RMSElements GetAbstractMembersOfClass(UML70INTERFACELib.IUMLClass pClass)
		{
			RTE.IModelAction lModelAction = null;

			try
			{
				lModelAction = mRTE.Services.ModelAssistantActionManager.CreateReadAction();

				RMSLib.RMSElements lAbstractMembers = new RMSLib.RMSElementsClass();
		
				// Attributes
				RMSLib.RMSElements lMembers = pClass.GetAttributes();
				foreach(RMSLib.RMSElement lMember in lMembers)
				{
					UML70INTERFACELib.IUMLAttribute lAttribute = (UML70INTERFACELib.IUMLAttribute)lMember;
					if (lAttribute.StereotypeName == "property")
					{
						lAbstractMembers.Add(lMember);
					}
				}

				// Operations
				lMembers = pClass.GetOperations();
				foreach(RMSLib.RMSElement lMember in lMembers)
				{
					UML70INTERFACELib.IUMLOperation lOperation = (UML70INTERFACELib.IUMLOperation)lMember;
					string lStereotype = lOperation.StereotypeName;
					// Abstract operations stereotyped get, set, add or remove are left out. The
					// property attributes listed above are the entries that
					// AddImplementationInClass implements together with their accessors.
					if (
						lStereotype != "get" &&
						lStereotype != "set" &&
						lStereotype != "add" &&
						lStereotype != "remove" &&
						lOperation.IsAbstract
						)
					{
						lAbstractMembers.Add(lMember);
					}
				}

				lModelAction.Complete();
				return lAbstractMembers;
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
		/// The empty string passed on tells the full overload to keep the source member's own name.
		/// </summary>
		public void AddImplementationInClass( UML70INTERFACELib.IUMLClass pClass, 
											RMSLib.RMSElement	pMember,
											bool pPreserveVisibility )
		{
			AddImplementationInClass( pClass, pMember, "", pPreserveVisibility );
		}

		/// <summary>
		/// Adds to pClass an implementation of pMember, which may be an interface, attribute,
		/// operation or association. An interface only gets a realization. For the other kinds,
		/// pName is checked against the class's members; if nothing clashes a copy is created,
		/// otherwise the clashing member is reused. Either way the target gets the source's
		/// modifiers, minus "new" and prefixed with "override ", plus its language mapping. Without
		/// pPreserveVisibility, new attributes and operations are private.
		/// </summary>
		public void AddImplementationInClass( UML70INTERFACELib.IUMLClass pClass, 
											RMSLib.RMSElement	pMember,
											string pName,
											bool pPreserveVisibility )
		{
			RTE.IModelAction lModelAction = null;

			try
			{
				RMSLib.RMSElement	lNewMember = null;
				RMSLib.RMSElement	lExistingMember = null;
				bool	lCollisionDetected = false;
				bool	lNameChange = false;

				// The undo group is opened before the write action. It is closed on each path that
				// completes or rolls the action back. Recursive calls below open their own groups
				// while this one is open.
				mRTE.Services.ModelAssistantActionManager.OpenUndo("Model Assistant : AddImplementationInClass");
				lModelAction = mRTE.Services.ModelAssistantActionManager.CreateWriteAction(RTE.rteModelActionWriteReason.epersistent);

				// Interface realizations need to be treated differently than members
				if (pMember is UML70INTERFACELib.IUMLInterface)
				{  // Check for existing realizations of this interface
					// For an interface the test is whether the class already realizes it. For any
					// other member it is whether the class already holds an override whose name
					// collides.
					lCollisionDetected = FindMemberInRelationships(pMember, pClass.GetRealizations());
				}
				else
				{
					lCollisionDetected = (GetMemberImplementionInClass(pClass, pMember) != null);
				}

				// If that test finds an existing implementation, nothing is created or changed,
				// and only the action and the undo group are closed.
				if (lCollisionDetected == false)
				{ // no realization of this interface is in the class

					// Get our relationship collection
					RMSLib.IRMSElementCollection lRelationCollection = pClass.GetRelationshipCollection();

					UML70INTERFACELib.IUMLNamedModelElement lMember;
					if (pMember is UML70INTERFACELib.IUMLInterface)
					{
						// For an interface no member is created: the class realizes it, and no
						// override modifier is applied.
						lMember = pClass;
						// The realization is created in pClass's relationship collection with the
						// interface as its supplier.
						UML70INTERFACELib.IUMLRealization lRealization = (UML70INTERFACELib.IUMLRealization)lRelationCollection.CreateElementByKindAt(RTE.MappingConstants.umlRealization, 0);
						lRealization.Supplier = (UML70INTERFACELib.IUMLNamedModelElement)pMember;
						lModelAction.Complete();
						mRTE.Services.ModelAssistantActionManager.CloseUndo();
						return;
					}
					else
					{
						// Any pName other than the empty string is a rename, and a rename switches
						// the collision rule used in the scan below.
						if (pName == "")
						{ // naming remains the same
							pName = pMember.Name;
						}
						else
						{ // rename the member in the implementation
							lNameChange = true;
						}

						// Check for existing members by the same name
						RMSLib.IRMSElementCollection lMemberCollection = null;

						// Any other kind of member leaves the collection null, which skips both
						// the scan and the creation below.
						if (pMember is UML70INTERFACELib.IUMLAttribute)
						{
							lMemberCollection = pClass.GetAttributeCollection();
						}
						else if (pMember is UML70INTERFACELib.IUMLOperation)
						{
							lMemberCollection = pClass.GetOperationCollection();
						}
						else if (pMember is UML70INTERFACELib.IUMLAssociation)
						{
							lMemberCollection = pClass.GetRelationshipCollection();
						}

						lCollisionDetected = false;

						if (lMemberCollection != null)
						{
							// The collection is 1-based. lNewMember follows each scanned element,
							// so when a collision breaks the loop, both variables point at the
							// clashing member. That member then receives the override modifier
							// below in place of a new copy.
							for (short lIndex = 1; lIndex <= lMemberCollection.Count; ++lIndex)
							{
								lExistingMember = lMemberCollection.GetElementAt(lIndex);
								lNewMember = lExistingMember;

								if ( ((pMember is UML70INTERFACELib.IUMLOperation) && (lExistingMember is UML70INTERFACELib.IUMLOperation)) ||
									((pMember is UML70INTERFACELib.IUMLAttribute) && (lExistingMember is UML70INTERFACELib.IUMLAttribute))
														)
								{ // make sure the names of members of the same type collide
									
									// special case for properties with get/set accessors, since they
									// are generated as UML elements but don't appear as definable
									if (pMember is UML70INTERFACELib.IUMLAttribute)
									{
										UML70INTERFACELib.IUMLAttribute lLocalMember = (UML70INTERFACELib.IUMLAttribute)pMember;
										UML70INTERFACELib.IUMLAttribute lTargetMember = (UML70INTERFACELib.IUMLAttribute)lExistingMember;

										// A property accessor and a plain attribute of the same
										// name collide although their stereotypes differ.
										if ((lTargetMember.StereotypeName !=
											lLocalMember.StereotypeName) && (lExistingMember.Name == pName))
										{
											lCollisionDetected = true; 
											break;
										}
									}

									if (lNameChange == false)
									{  // test for member names by the same name (ignoring pre-change names)
										if (DoMemberNamesCollide(lExistingMember, pMember))
										{
											lCollisionDetected = true; 
											break;
										}
									}
									else
									{  // member has been renamed in the implementation, special case needed
										if (DoMembersCollideWithNameChange(pMember, pName, lExistingMember))
										{
											lCollisionDetected = true; 
											break;
										}
									}
								}
								else if ((pMember is UML70INTERFACELib.IUMLAssociation) && (lExistingMember is UML70INTERFACELib.IUMLAssociation))
								{
									// associations need to check for events
									if (lExistingMember is UML70INTERFACELib.IUMLAssociation)
									{
										UML70INTERFACELib.IUMLAssociation lOther = (UML70INTERFACELib.IUMLAssociation)lExistingMember;
										// An existing event association whose first end already
										// carries the target name counts as the implementation.
										// pMember is switched to the source association's end
										// consumed by its container, so the modifiers and mapping
										// copied below come from that end.
										if ((lOther.StereotypeName == "event") && (lOther.End1Name == pName))
										{
											lCollisionDetected = true; 
											UML70INTERFACELib.IUMLAssociation lAssociation = (UML70INTERFACELib.IUMLAssociation)pMember;
											UML70INTERFACELib.IUMLNamedModelElement lClass = (UML70INTERFACELib.IUMLNamedModelElement)lAssociation.GetContainer();
											pMember = (RMSLib.RMSElement)lAssociation.GetAssociationEndConsumedBy(lClass);
											break;
										}
									}
								}
								else
								{ // check the named members of differing types for collisions
									// Members of different kinds clash on plain name equality,
									// e.g. a new operation Size against an existing attribute
									// Size.
									if (lExistingMember.Name == pName)
									{
										lCollisionDetected = true; 
										break;
									}
								}
							}
						}

						if (lCollisionDetected == false)
						{ // create the member in the impelmenting class
							if (pMember is UML70INTERFACELib.IUMLAttribute)
							{ // attribute implementation
								lNewMember = lMemberCollection.CreateElementWithNameByKindAt(pName,
									(short)UML70INTERFACELib.UMLLanguageElementKind.eUMLAttribute, 0);
								lExistingMember = lNewMember;

								// copy the member
								UML70INTERFACELib.IUMLAttribute lOriginal = (UML70INTERFACELib.IUMLAttribute)pMember;
								UML70INTERFACELib.IUMLAttribute lSigned = (UML70INTERFACELib.IUMLAttribute)lNewMember;

								lSigned.TypeExpression = lOriginal.TypeExpression;
								lSigned.Changeability = lOriginal.Changeability;
								lSigned.Description = lOriginal.Description;

								if (pPreserveVisibility == true)
								{
									lSigned.Visibility = lOriginal.Visibility;
								}
								else
								{
									// Without pPreserveVisibility the copy is private, whatever
									// the source's visibility.
									lSigned.Visibility = UML70INTERFACELib.UMLVisibilityKindType.ePrivate;
								}

								lSigned.StereotypeName = lOriginal.StereotypeName;

								// special case for content delegators (getter/setter pairs)
								if (	(lOriginal.StereotypeName == "property")
									||	(lOriginal.StereotypeName == "event")
									)
								{
									// Each accessor is first implemented under the same pName by a
									// recursive call. Then a dependency is added from the new
									// attribute to that implementation, as found by
									// GetMemberImplementionInClass. That lookup only sees members
									// carrying "override", which the recursive call has just
									// written, so the two steps must stay in this order.
									RMSLib.RMSElements lImplementionAccessors = GetAttributeAccessors(lOriginal);
									if (lImplementionAccessors != null)
									{
										foreach (RMSLib.RMSElement lAccessor in lImplementionAccessors)
										{
											AddImplementationInClass(pClass, lAccessor, pName, pPreserveVisibility);
											
											UML70INTERFACELib.IUMLDependency lDependency = (UML70INTERFACELib.IUMLDependency)(lRelationCollection.CreateElementByKindAt((short)UML70INTERFACELib.UMLLanguageElementKind.eUMLDependency, 0));
											lDependency.Supplier = (UML70INTERFACELib.IUMLNamedModelElement)GetMemberImplementionInClass(pClass, lAccessor);
											lDependency.To = lDependency.Supplier;
											lDependency.Consumer = (UML70INTERFACELib.IUMLNamedModelElement)lSigned;
										}
									}
								}
							}
							else if (pMember is UML70INTERFACELib.IUMLOperation)
							{ // operation implementation
								lNewMember = lMemberCollection.CreateElementWithNameByKindAt(pName,
									(short)UML70INTERFACELib.UMLLanguageElementKind.eUMLOperation, 0);
								lExistingMember = lNewMember;

								UML70INTERFACELib.IUMLOperation lOriginal = (UML70INTERFACELib.IUMLOperation)pMember;
								UML70INTERFACELib.IUMLOperation lSigned = (UML70INTERFACELib.IUMLOperation)lNewMember;

								lSigned.Body = lOriginal.Body;
								lSigned.Description = lOriginal.Description;
								lSigned.StereotypeName = lOriginal.StereotypeName;
																
								if (pPreserveVisibility == true)
								{
									lSigned.Visibility = lOriginal.Visibility;
								}
								else
								{
									lSigned.Visibility = UML70INTERFACELib.UMLVisibilityKindType.ePrivate;
								}

								// Parameters may need to be copied
								RMSLib.RMSElements lOriginalParameters = lOriginal.GetParameters();
								RMSLib.RMSElementCollection lSignedCollection = lSigned.GetParameterCollection();

								// Parameters are created at indices 1, 2, 3 and so on, in the
								// source's order. Besides their UML properties, the modifiers and
								// language mapping of each are copied through the profile mapping.
								short lIndex = 1;
								foreach (RMSLib.RMSElement lElement in lOriginalParameters)
								{
									UML70INTERFACELib.IUMLParameter lParameter = (UML70INTERFACELib.IUMLParameter)lElement;
									UML70INTERFACELib.IUMLParameter lSignedParameter = (UML70INTERFACELib.IUMLParameter)(lSignedCollection.CreateElementByKindAt((short)UML70INTERFACELib.UMLLanguageElementKind.eUMLParameter, lIndex));
										
									lSignedParameter.Name = lParameter.Name;
									lSignedParameter.Type = lParameter.Type;
									lSignedParameter.StereotypeName = lParameter.StereotypeName;
									lSignedParameter.Description = lParameter.Description;

									lSignedParameter.Kind = lParameter.Kind;
									lSignedParameter.TypeExpression = lParameter.TypeExpression;
									mRTE.Profile.Mapping.set_Modifiers(lSignedParameter, mRTE.Profile.Mapping.get_Modifiers(lParameter));
									mRTE.Profile.Mapping[lSignedParameter] = mRTE.Profile.Mapping[lParameter];
									lIndex++;
								}
							}
							else if (pMember is UML70INTERFACELib.IUMLAssociation)
							{ // association implementation
								UML70INTERFACELib.IUMLAssociation lOriginal = (UML70INTERFACELib.IUMLAssociation)pMember;

								// The new association runs from pClass to the Consumer of the
								// source's end supplied by the source's container.
								UML70INTERFACELib.IUMLElement lParent = lOriginal.GetContainer();
								UML70INTERFACELib.IUMLAssociationEnd lParentEnd = lOriginal.GetAssociationEndSuppliedBy((UML70INTERFACELib.IUMLNamedModelElement)lParent);

								UML70INTERFACELib.IUMLClass lImplementingClass = (UML70INTERFACELib.IUMLClass)lParentEnd.Consumer;
								UML70INTERFACELib.IUMLAssociation lSigned = (UML70INTERFACELib.IUMLAssociation)(pClass.CreateAssociationTo((UML70INTERFACELib.IUMLNamedModelElement)lImplementingClass));
								lExistingMember = lNewMember = (RMSLib.RMSElement)lSigned;

								lSigned.StereotypeName = lOriginal.StereotypeName;
								lSigned.End1Stereotype = lOriginal.End1Stereotype;
								
								// Members are created in the relationship collection
								lRelationCollection = lSigned.GetRelationshipCollection();

								lSigned.End1IsNavigable = lOriginal.End1IsNavigable;
								// End1 carries the member name, so a rename lands here; GetRMSName
								// reads associations by this same End1Name.
								lSigned.End1Name = pName;
								lSigned.End1TypeExpression =  lOriginal.End1TypeExpression;

								lParentEnd = lOriginal.GetAssociationEndConsumedBy((UML70INTERFACELib.IUMLNamedModelElement)lParent);
								// From here on pMember is the source's end consumed by its
								// container, so the modifiers and mapping below are read from that
								// end.
								pMember = (RMSLib.RMSElement)lParentEnd;
							}
						}

						lMember = (UML70INTERFACELib.IUMLNamedModelElement)lNewMember;
					}

					// handle the access modifiers					
					string lModifier = mRTE.Profile.Mapping.get_Modifiers(pMember);
					// Four characters cover "new" plus a following space; at the end of the string
					// only three are removed. E.g. "new virtual" loses "new " and becomes
					// "override virtual". In "public new" (length 10), "new" starts at 7 and 7+4 ≥
					// 10, so three characters go and the result is "override public ".
					int lStrPos = lModifier.IndexOf("new");
					if (lStrPos > -1)
					{ // remove new if it is present
						int lStrLen =4;
						if (lStrPos + lStrLen >= lModifier.Length)
						{ // if "new" is at the end of the string, shorten length
							lStrLen = 3;
						}

						lModifier = lModifier.Remove(lStrPos, lStrLen); // remove "new"
					}
					lModifier = "override " + lModifier;
					// lExistingMember is either the fresh copy or the member that collided, so a
					// reused member is marked as an override as well.
					mRTE.Profile.Mapping.set_Modifiers(lExistingMember, lModifier);
					mRTE.Profile.Mapping[lExistingMember] = mRTE.Profile.Mapping[pMember];

					// handle content delegators, add their implementation methods too
					if ((lMember is UML70INTERFACELib.IUMLAttribute) 
						&& (lCollisionDetected == true))
					{
						RMSLib.RMSElements lAccessors = GetAttributeAccessors((UML70INTERFACELib.IUMLAttribute)pMember);
						foreach(RMSLib.RMSElement lAccessor in lAccessors)
						{ // add access by the same name
							AddImplementationInClass(pClass, lAccessor, pName, pPreserveVisibility);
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
					// Rolling back undoes every change made under this write action; if the action
					// was never created, the failure is only reported.
					lModelAction.RollBack();
					mRTE.Services.ModelAssistantActionManager.CloseUndo();
				}
				mReporter.Exception(e);	
			}
		}

		/// <summary>
		/// Searches the attributes, operations or associations of pClass, whichever matches
		/// pMember's kind. Only elements whose modifiers contain "override" are candidates, and the
		/// first one that DoMemberNamesCollide pairs with pMember is returned. Because
		/// AddImplementationInClass marks everything it creates or reuses this way, this finds that
		/// method's earlier results. Returns null when nothing matches and after a reported
		/// failure.
		/// </summary>
		public RMSLib.RMSElement GetMemberImplementionInClass(UML70INTERFACELib.IUMLClass pClass, RMSLib.RMSElement pMember)
		{
			RTE.IModelAction lModelAction = null;
			RMSLib.RMSElement	lFound = null;

			try
			{
				lModelAction = mRTE.Services.ModelAssistantActionManager.CreateReadAction();
				lModelAction.StartRead();

				RMSLib.RMSElements	lMembers;

				if (pMember is UML70INTERFACELib.IUMLAttribute)
				{
					lMembers = pClass.GetAttributes();
				}
				else if (pMember is UML70INTERFACELib.IUMLOperation)
				{
					lMembers = pClass.GetOperations();
				}
				else
				{
					lMembers = pClass.GetAssociations();
				}
				
				foreach(RMSLib.RMSElement lElement in lMembers)
				{
					string lModifier = mRTE.Profile.Mapping.get_Modifiers(lElement);
					int lStrPos = lModifier.IndexOf("override");
					if (lStrPos != -1)
					{ // this is an overridden member
						if (lElement is UML70INTERFACELib.IUMLAttribute)
						{
							UML70INTERFACELib.IUMLAttribute lName = (UML70INTERFACELib.IUMLAttribute)lElement;
						}
						else if (lElement is UML70INTERFACELib.IUMLOperation)
						{
							UML70INTERFACELib.IUMLOperation lOperation = (UML70INTERFACELib.IUMLOperation)lElement;
						}
						else
						{
							UML70INTERFACELib.IUMLAssociation lLocalAssociation = (UML70INTERFACELib.IUMLAssociation)pMember;

							UML70INTERFACELib.IUMLElement lParent = lLocalAssociation.GetContainer();
							UML70INTERFACELib.IUMLAssociation lAssociation = (UML70INTERFACELib.IUMLAssociation)lElement;
							UML70INTERFACELib.IUMLAssociationEnd lParentEnd = lLocalAssociation.GetAssociationEndConsumedBy((UML70INTERFACELib.IUMLNamedModelElement)lParent);
							RMSLib.RMSElement lAssociatedMember = (RMSLib.RMSElement)lParentEnd;
						}
				
						if (DoMemberNamesCollide(lElement, pMember))
						{ // this overrides the method we are adding
							lFound = lElement;
							break;
						}
					}
				}

				lModelAction.Complete();
				return lFound;
			}
			catch (Exception e)
			{
				if (lModelAction != null)
					lModelAction.Complete();
				mReporter.Exception(e);
			}

			return null;		
		}
	}
}
