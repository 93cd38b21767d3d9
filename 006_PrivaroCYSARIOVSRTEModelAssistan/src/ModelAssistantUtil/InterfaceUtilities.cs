/*
 * Manages interface realization in a UML model through the RTE services. It gathers the interfaces
 * a class realizes, together with every interface those interfaces generalize or realize. It also
 * lists the members of an interface that a class must implement and copies them into the class,
 * tying each copy back to its interface member with a realization relationship.
 * ImplementInterfaceInClass drives the flow: it creates the class-level realization, then calls
 * GetInterfaceMembers and passes each member to AddImplementationInClass. That method uses
 * GetMemberImplementionInClass and the collision checks to skip members that already exist, and it
 * recurses for property and event accessors. Write methods run inside an undo scope and a write
 * action, while read methods run inside a read action; all of them report exceptions through
 * mReporter instead of throwing.
 */
using System;

using System.Collections;


using System.Drawing.Design;

using System.Windows.Forms;

using Microsoft.Win32;

using RMSLib;

using UML70INTERFACELib;

using RTE;






namespace Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil {
    /// <summary>
    /// Uses the inherited mRTE for model actions and profile mappings, and the inherited mReporter
    /// to report every caught exception.
    /// </summary>
    public class InterfaceUtilities : BaseUtilities {

        // Element kinds used when creating model elements
        private const short AttributeElementKind = 15;
        private const short DependencyElementKind = 48;
        private const short OperationElementKind = 111;
        private const short ParameterElementKind = 113;
        /// <summary>
        /// The realization kind is used both for a class-to-interface realization and for a
        /// member-to-member realization, so both kinds of link are found by the same
        /// IUMLRealization checks.
        /// </summary>
        private const short RealizationElementKind = 123;

        // Constructors

        public InterfaceUtilities() : base() {
        }

        // Methods

        /// <summary>
        /// GetInterfacesImplementedInClass - get all interfaces realized by the class,
        /// including the interfaces those interfaces generalize
        /// </summary>
        public RMSElements GetInterfacesImplementedInClass(IUMLClass pClass) {
            RMSElements cs;
            RMSElements pInterfaces;

            IModelAction pMA = null;

            try {
                // The read action is completed on both the success path and the exception path, so
                // a failed walk does not leave it open.
                pMA = mRTE.Services.ModelAssistantActionManager.CreateReadAction();

                // Despite the variable name, this holds realization relationships; the interfaces
                // are their suppliers.
                pInterfaces = pClass.GetRealizations();

                cs = new RMSElementsClass();
                foreach (RMSElement pRealization in pInterfaces) {
                    IUMLRealization pURealization;
                    pURealization = (IUMLRealization)pRealization;
                    // A realization whose supplier is not an interface adds nothing, and its
                    // ancestors are not walked.
                    if ((pURealization.Supplier is IUMLInterface)) {
                        RMSElement pI = (RMSElement)pURealization.Supplier;
                        cs.Add(pI);
                        // Ancestors are appended only when their IdStr is not already in cs, so an
                        // interface reached through two paths is listed once by this walk, and
                        // cyclic hierarchies end.
                        GetInterfaceGeneralizers(pI, cs);
                    }

                }

                pMA.Complete();

                return cs;
            } catch (Exception e) {
                if (pMA != null) pMA.Complete();
                mReporter.Exception(e);
                // Returns null on failure, so callers must check for null before they enumerate
                // the result.
                return null;
            }
        }

        public void AddImplementationInClass(IUMLClass pClass, RMSElement pMember, bool pPreserveVisibility) {
            // An empty name tells the full overload to take the implemented member's own name, or
            // End1Name for an association.
            AddImplementationInClass(pClass, pMember, "", pPreserveVisibility);
        }

        /// <summary>
        /// Overloaded Method: This adds an implementation to the class pClass for the provided member.
        /// Overload allows user to provide the name of the implemented member, which is handy if it is
        /// to be different than the original member name.
        /// Member could be either an Operation, an Attribute or an Association
        /// </summary>
        public void AddImplementationInClass(IUMLClass pClass, RMSElement pMember, string pName, bool pPreserveVisibility) {

            IModelAction pMA = null;

            try {
                RMSElement pNewMember = null;
                RMSElement pNewMemberForWrapping = null;
                bool pFound = false;
                bool pNameChangedInImplementation = false;
                // The undo scope opens before the write action and closes after it completes or
                // rolls back, so the whole addition, including recursive accessor additions, is
                // undone as one step.
                mRTE.Services.ModelAssistantActionManager.OpenUndo("Model Assistant : AddImplementationInClass");

                pMA = mRTE.Services.ModelAssistantActionManager.CreateWriteAction(rteModelActionWriteReason.rteModelEditWithNewElement);

                // check if the member is being realized
                if (pMember is IUMLInterface) {
                    // For an interface, the check is whether the class already has a realization
                    // or generalization whose supplier has the interface's IdStr.
                    pFound = FindMemberInRelationships(pMember, pClass.GetRealizations());
                } else {
                    // For a member, the check is whether some class member already has a
                    // realization or generalization to it; on a lookup failure null comes back,
                    // which also counts as not implemented.
                    pFound = (GetMemberImplementionInClass(pClass, pMember) != null);
                }

                // if the member is not already implemented
                if (!pFound) {
                    // This collection receives the accessor dependencies and the final
                    // realization; the association branch later swaps it for the new association's
                    // own collection.
                    IRMSElementCollection pRelationshipCollection = pClass.GetRelationshipCollection();
                    IUMLNamedModelElement pConsumerNamedModelElement;

                    // create an  element
                    if ((pMember is IUMLInterface)) {
                        // When an interface is realized, the class itself is the consumer and no
                        // member is copied.
                        pConsumerNamedModelElement = (IUMLNamedModelElement)pClass;
                    } else {

                        // get the "name"
                        if (pName == "") {
                            if ((pMember is IUMLAssociation)) {
                                IUMLAssociation pAssociation;
                                pAssociation = (IUMLAssociation)pMember;
                                pName = pAssociation.End1Name;
                            } else {
                                pName = pMember.Name;
                            }
                        } else {
                            pNameChangedInImplementation = true;
                        }

                        // check if a member of that name already exists
                        IRMSElementCollection pMemberCollection = null;
                        // The scanned collection matches the member kind; associations are checked
                        // against the whole relationship collection, which holds other
                        // relationship kinds as well.
                        if ((pMember is IUMLAttribute)) {
                            pMemberCollection = pClass.GetAttributeCollection();
                        } else if ((pMember is IUMLOperation)) {
                            pMemberCollection = pClass.GetOperationCollection();
                        } else if ((pMember is IUMLAssociation)) {
                            pMemberCollection = pClass.GetRelationshipCollection();
                        }

                        pFound = false;
                        if ((pMemberCollection != null)) {
                            // The collection is 1-based, so the index runs from 1 to Count
                            // inclusive.
                            for (short i = 1; (i <= pMemberCollection.Count); i++) {
                                pNewMember = pMemberCollection.GetElementAt(i);
    
                                // compare signatures
                                if (((pMember is IUMLOperation) 
                                            && (pNewMember is IUMLOperation)) 
                                            || ((pMember is IUMLAttribute) 
                                            && (pNewMember is IUMLAttribute))) {
    
                                    // compare method or property kinds (async, static, property, event etc)
                                    if ((pMember is IUMLAttribute)) {
                                        IUMLAttribute pAttribute1 = (IUMLAttribute)pMember;
                                        IUMLAttribute pAttribute2 = (IUMLAttribute)pNewMember;
                                        if ((pAttribute1.StereotypeName 
                                                    != pAttribute1.StereotypeName)) {
                                            pFound = true;
                                            break;
                                        }
                                    }
    
                                    // check if implementations members do not conflict
                                    if (pNameChangedInImplementation) {
                                        if (!DoMembersCollideWithNameChange(pMember, pName, pNewMember)) {
                                            continue;
                                        } else {
                                            pFound = true;
                                            break;
                                        }
                                    }   else 
                                        if (DoMemberNamesCollide(pNewMember, pMember))
                                        {
                                        pFound = true;
                                        break;
                                    } else {
                                        continue;
                                    }
                                }

                                // compare names
                                if (pMember is IUMLAssociation
                                        && pNewMember is IUMLAssociation) {

                                    if (!(pNewMember is IUMLAssociation)) {
                                        continue;
                                    }

                                    IUMLAssociation pExistingAssoc = (IUMLAssociation)pNewMember;

                                    if (!(pExistingAssoc.StereotypeName == "event")) {
                                        continue;
                                    }

                                    if (!(pExistingAssoc.End1Name == pName)) {
                                        continue;
                                    }

                                    // found it
                                    pFound = true;

                                    //  change pMember because we want to add 
                                    //  the association end to other side of the connector
                                    IUMLAssociation pThisAssoc;

                                    pThisAssoc = (IUMLAssociation)pMember;
                                    IUMLNamedModelElement pContainer;


                                    pContainer = (IUMLNamedModelElement)pThisAssoc.GetContainer();
                                    // pMember becomes the association end consumed by the
                                    // interface, so the realization below points at that end,
                                    // which is the element GetMemberImplementionInClass compares
                                    // against.
                                    pMember = (RMSElement)pThisAssoc.GetAssociationEndConsumedBy(pContainer);

                                    break;


                                } else if (pNewMember.Name == pName) {
                                    pFound = true;
                                    break;
                                }
                            }
                        }

                        // No existing member matched, so a copy of the interface member is created
                        // in the class.
                        if ((pFound == false)) {

                            // create a new element and copy relevant details
                            if ((pMember is IUMLAttribute)) {
                                pNewMember 
                                            = pMemberCollection.CreateElementWithNameByKindAt(pName, 
                                                        AttributeElementKind, 0);
                                // The created element is kept separately because pNewMember also
                                // serves as the scan variable, and the mapping copy below must
                                // target only a freshly created element.
                                pNewMemberForWrapping = (RMSElement)pNewMember;

                                IUMLAttribute pOrigAttribute;
                                IUMLAttribute pNewAttribute;
                                pOrigAttribute = (IUMLAttribute)pMember;
                                pNewAttribute = (IUMLAttribute)pNewMember;
                                pNewAttribute.TypeExpression = pOrigAttribute.TypeExpression;
                                pNewAttribute.Changeability = pOrigAttribute.Changeability;
                                pNewAttribute.Description = pOrigAttribute.Description;

                                // Without preserved visibility the copy is private;
                                // ImplementInterfaceInClass requests this for models stereotyped
                                // "VB".
                                if (pPreserveVisibility) {
                                    pNewAttribute.Visibility = pOrigAttribute.Visibility;
                                } else {
                                    pNewAttribute.Visibility = UMLVisibilityKindType.UMLVK_private;
                                }

                                pNewAttribute.StereotypeName = pOrigAttribute.StereotypeName;

                                // For a property or event, each accessor of the interface
                                // attribute is implemented recursively under the same name. A
                                // dependency from the new attribute to that accessor's
                                // implementation is then added, and GetAttributeAccessors later
                                // finds accessors through exactly these dependencies.
                                if (pOrigAttribute.StereotypeName == "property" || pOrigAttribute.StereotypeName == "event") {
                                    // create new accessor methods on the new attribute
                                    RMSElements pAccessors;
                                    pAccessors = GetAttributeAccessors(pOrigAttribute);
                                    if ((pAccessors != null)) {
                                        foreach (RMSElement pMethod in pAccessors) {
                                            AddImplementationInClass(pClass, pMethod, pName, pPreserveVisibility);
                                            IUMLDependency pDependency;
                                            pDependency = (IUMLDependency)pRelationshipCollection.CreateElementByKindAt(DependencyElementKind, 0);
                                            // The implementing accessor is located through the
                                            // realization that the recursive call just created,
                                            // not by name.
                                            pDependency.Supplier = (IUMLNamedModelElement)GetMemberImplementionInClass(pClass, pMethod);
                                            pDependency.To = pDependency.Supplier;
                                            pDependency.Consumer = (IUMLNamedModelElement)pNewAttribute;
                                        }
                                    }

                                }
                            } else if ((pMember is IUMLOperation)) {
                                // Operations copy the body, description, stereotype and
                                // visibility, then every parameter.
                                pNewMember 
                                            = pMemberCollection.CreateElementWithNameByKindAt(pName, 
                                                        OperationElementKind, 0);
                                pNewMemberForWrapping = (RMSElement)pNewMember;

                                IUMLOperation pOrigOperation;
                                IUMLOperation pNewOperation;
                                pOrigOperation = (IUMLOperation)pMember;
                                pNewOperation = (IUMLOperation)pNewMember;
                                pNewOperation.Body = pOrigOperation.Body;
                                pNewOperation.Description = pOrigOperation.Description;
                                pNewOperation.StereotypeName = pOrigOperation.StereotypeName;

                                if (pPreserveVisibility) {
                                    pNewOperation.Visibility = pOrigOperation.Visibility;
                                } else {
                                    pNewOperation.Visibility = UMLVisibilityKindType.UMLVK_private;
                                }


                                // copy all parameters
                                RMSElements pParamCol = pOrigOperation.GetParameters();
                                IRMSElementCollection pNewParamCol = pNewOperation.GetParameterCollection();

                                // Parameter positions start at 1 and advance once per original
                                // parameter, so the copy keeps the original parameter order.
                                short i = 1;

                                foreach (RMSElement param in pParamCol) 
                                {
                                    IUMLParameter pOrigParam = (IUMLParameter)param;



                                    IUMLParameter pNewParam 
                                                = (IUMLParameter)pNewParamCol.CreateElementByKindAt(ParameterElementKind, i);

                                    pNewParam.Name = pOrigParam.Name;
                                    pNewParam.Type = pOrigParam.Type;
                                    pNewParam.StereotypeName = pOrigParam.StereotypeName;
                                    pNewParam.Description = pOrigParam.Description;
                                    pNewParam.Kind = pOrigParam.Kind;
                                    pNewParam.TypeExpression = pOrigParam.TypeExpression;

                                    // The profile modifiers and mapping are copied as well, so
                                    // language-specific parameter settings carry over to the copy.
                                    mRTE.Profile.Mapping.set_Modifiers(pNewParam, mRTE.Profile.Mapping.get_Modifiers(pOrigParam));
                                    mRTE.Profile.Mapping[pNewParam] = mRTE.Profile.Mapping[pOrigParam];

                                    i++;
                                }
                            } else if ((pMember is IUMLAssociation)) {

                                IUMLAssociation pOrigAssociation;

                                pOrigAssociation = (IUMLAssociation)pMember;

                                IUMLNamedModelElement pContainer;
                                pContainer = (IUMLNamedModelElement)pOrigAssociation.GetContainer();
                                IUMLAssociationEnd pOrigEndToCopy;
                                // The end supplied by the interface's container has as its
                                // consumer the classifier at the far side, and the new association
                                // is drawn from pClass to that same classifier.
                                pOrigEndToCopy = pOrigAssociation.GetAssociationEndSuppliedBy(pContainer);

                                IUMLClass pClassToSupply;
                                pClassToSupply = (IUMLClass)pOrigEndToCopy.Consumer;

                                IUMLAssociation pNewAssociation;

                                pNewAssociation = pClass.CreateAssociationTo((IUMLNamedModelElement)pClassToSupply);
                                pNewMemberForWrapping = pNewMember = (RMSElement)pNewAssociation;

                                pNewAssociation.StereotypeName = pOrigAssociation.StereotypeName;
                                pNewAssociation.End1Stereotype = pOrigAssociation.End1Stereotype;
                                // The realization created below is placed in the new association's
                                // relationship collection instead of the class's.
                                pRelationshipCollection = pNewAssociation.GetRelationshipCollection();
                                pNewAssociation.End1IsNavigable = pOrigAssociation.End1IsNavigable;
                                pNewAssociation.End1Name = pName;
                                pNewAssociation.End1TypeExpression = pOrigAssociation.End1TypeExpression;

                                // pMember is switched to the end consumed by the container, so
                                // both the mapping copy and the realization refer to that end
                                // rather than to the whole association.
                                pOrigEndToCopy = pOrigAssociation.GetAssociationEndConsumedBy(pContainer);
                                pMember = (RMSElement)pOrigEndToCopy;

                            }


                            // copy attributes
                            mRTE.Profile.Mapping.set_Modifiers(pNewMemberForWrapping, mRTE.Profile.Mapping.get_Modifiers(pMember));
                            mRTE.Profile.Mapping[pNewMemberForWrapping] = mRTE.Profile.Mapping[pMember];

                        }

                        // When an existing member matched, pNewMember still holds that match from
                        // the scan, so the realization links the existing member instead of
                        // creating a new one.
                        pConsumerNamedModelElement = (IUMLNamedModelElement)pNewMember;
                    }

                    // create a realization relationship
                    pNewMember = pRelationshipCollection.CreateElementByKindAt(RealizationElementKind, 0);
                    IUMLConsumerSupplierRelationship pRel;

                    pRel = (IUMLConsumerSupplierRelationship)pNewMember;
                    pRel.To = (IUMLNamedModelElement)pMember;
                    pRel.Supplier = (IUMLNamedModelElement)pMember;
                    pRel.Consumer = pConsumerNamedModelElement;

                    // collect accessor methods from the attibute and recursively add them to the class
                    if (pConsumerNamedModelElement is IUMLAttribute) {
                        if (!(pFound)) {
                            RMSElements pAccessors;
                            pAccessors
                                        = GetAttributeAccessors((IUMLAttribute)pMember);
                            foreach (RMSElement pMethod1 in pAccessors) {
                                AddImplementationInClass(pClass, pMethod1, pName, pPreserveVisibility);
                            }
                        }
                    }
                }

                // Success completes the write action and then closes the undo scope; on an
                // exception with an open write action, changes are rolled back before the scope
                // closes.
                pMA.Complete();
                mRTE.Services.ModelAssistantActionManager.CloseUndo();

            } catch (Exception e) {
                if ((pMA != null)) {
                    pMA.RollBack();
                    mRTE.Services.ModelAssistantActionManager.CloseUndo();
                }
                mReporter.Exception(e);
            }
        }

        /// <summary>
        ///  This removes an implementation of an interface from a class
        ///  Handles only one implementation - will not remove duplicates
        /// </summary>

        public void RemoveImplementationFromClass(IUMLClass pClass, RMSElement pMember) {

            IModelAction pMA = null;


            try {
                mRTE.Services.ModelAssistantActionManager.OpenUndo("Model Assistant : RemoveImplementationFromClass");
                pMA = mRTE.Services.ModelAssistantActionManager.CreateWriteAction(rteModelActionWriteReason.rteModelEditWithNewElement);

                IRMSElementCollection pRelationshipCollection = pClass.GetRelationshipCollection();

                // The relationship collection is 1-based. Only realizations are considered, and
                // they are matched by the IdStr of their supplier.
                for (short i = 1; (i <= pRelationshipCollection.Count); i++) 
                {
                    RMSElement pRelationship = pRelationshipCollection.GetElementAt(i);
                    if (!(pRelationship is IUMLRealization)) {
                        continue;
                    }

                    IUMLRealization pRealization;
                    pRealization = (IUMLRealization)pRelationship;

                    RMSElement pRealized = (RMSElement)pRealization.Supplier;

                    if (pRealized.IdStr == pMember.IdStr) 
                    {
                        pRelationshipCollection.DestroyElementAt(i);
                        // Stops after the first removal, so a second realization of the same
                        // member stays and the shifting indexes after DestroyElementAt are never
                        // walked.
                        break;
                    }
                }

                pMA.Complete();
                mRTE.Services.ModelAssistantActionManager.CloseUndo();
            } catch (Exception e) {
                if ((pMA != null)) {
                    pMA.RollBack();
                    mRTE.Services.ModelAssistantActionManager.CloseUndo();
                }
                mReporter.Exception(e);
            }
        }

        public RMSElements GetInterfaceMembers(IUMLInterface pInterface) {

            IModelAction pMA = null;

            try {
                pMA = mRTE.Services.ModelAssistantActionManager.CreateReadAction();

                // abstract operations, operations that are not accessors, events
                RMSElements pCS = new RMSElementsClass();

                // Only attributes stereotyped "property" or "event" are returned; plain attributes
                // are not treated as members to implement.
                RMSElements pAttributeRels = pInterface.GetAttributes();
                foreach (RMSElement pAttributeRel in pAttributeRels) {
                    IUMLAttribute pAttribute;
                    pAttribute = (IUMLAttribute)pAttributeRel;
                    if (pAttribute.StereotypeName == "property" || pAttribute.StereotypeName == "event") {
                        pCS.Add(pAttributeRel);
                    }
                }

                RMSElements pOperations = pInterface.GetOperations();
                foreach (RMSElement pOperation in pOperations) {
                    IUMLOperation pUMLOperation;
                    pUMLOperation = (IUMLOperation)pOperation;
                    // Accessor operations are left out because AddImplementationInClass reaches
                    // them through their property or event attribute and implements them there.
                    if (pUMLOperation.StereotypeName != "get" && pUMLOperation.StereotypeName != "set" && pUMLOperation.StereotypeName != "remove" && pUMLOperation.StereotypeName != "add") {
                        pCS.Add(pOperation);
                    }
                }


                // only associations could supported due to interface lollipops relationship
                RMSElements pAssociations = pInterface.GetAssociations();
                foreach (RMSElement pAssociation in pAssociations) {
                    IUMLAssociation pUMLAssociation;
                    pUMLAssociation = (IUMLAssociation)pAssociation;
                    if (pUMLAssociation.StereotypeName == "event") {
                        pCS.Add(pAssociation);
                    }
                }

                pMA.Complete();
                return pCS;
            } catch (Exception e) {
                if ((pMA != null)) {
                    pMA.Complete();
                }
                mReporter.Exception(e);
                // On failure null is returned; in ImplementInterfaceInClass the loop over that
                // null throws, which rolls the whole implementation back.
                return null;
            }
        }

        // This method iterates through all members to find one that is being implemented
        // by the type
        public RMSElement GetMemberImplementionInClass(IUMLClass pClass, RMSElement pMember) {

            IModelAction pMA = null;

            try {
                RMSElement pImplementingMember = null;
                RMSElements pCollection;
                RMSElements pRelsToCheck;

                pMA = mRTE.Services.ModelAssistantActionManager.CreateReadAction();
                // StartRead is called here in addition to creating the read action; the action is
                // completed on both paths.
                pMA.StartRead();



                RMSElement pCompareMember;
                pCompareMember = pMember;

                // The class collection searched matches the member kind, and anything that is
                // neither an attribute nor an operation is searched among the class's
                // associations.
                if (pMember is IUMLAttribute) {
                    pCollection = pClass.GetAttributes();
                } else if (pMember is IUMLOperation) {
                    pCollection = pClass.GetOperations();
                } else {
                    pCollection = pClass.GetAssociations();
                }


                // Each class member of the right kind is tested for a realization or
                // generalization whose supplier is the member being looked up; the first hit wins.
                foreach (RMSElement pMem in pCollection) {
                    // get the relationships of the member
                    if (pMem is IUMLAttribute) {
                        IUMLAttribute pUAttribute;
                        pUAttribute = (IUMLAttribute)pMem;
                        pRelsToCheck = pUAttribute.GetRelationships();
                    } else if (pMem is IUMLOperation) {
                        IUMLOperation pUOperation;
                        pUOperation = (IUMLOperation)pMem;
                        pRelsToCheck = pUOperation.GetRelationships();
                    } else {
                        // association - need to grab the othe association end
                        IUMLAssociation pPassedInAssoc;
                        IUMLNamedModelElement pContainer;

                        // For associations, the comparison target becomes the end consumed by the
                        // passed association's container, matching the end that
                        // AddImplementationInClass realizes; the value is the same on every
                        // iteration.
                        pPassedInAssoc = (IUMLAssociation)pMember;
                        pContainer = (IUMLNamedModelElement)pPassedInAssoc.GetContainer();

                        IUMLAssociation pUAssociation;
                        pUAssociation = (IUMLAssociation)pMem;
                        pRelsToCheck = pUAssociation.GetRelationships();

                        IUMLAssociationEnd pUEnd;

                        pUEnd = pPassedInAssoc.GetAssociationEndConsumedBy(pContainer);
                        pCompareMember = (RMSElement)pUEnd;
                    }

                    if (FindMemberInRelationships(pCompareMember, pRelsToCheck) == true) {
                        pImplementingMember = pMem;
                        break;

                    }
                }

                pMA.Complete();

                // Null means that no class member realizes the given member; null is also returned
                // after a reported exception.
                return pImplementingMember;

            } catch (Exception e) {
                if ((pMA != null)) {
                    pMA.Complete();
                }
                mReporter.Exception(e);

                return null;
            }

        }

        // returns all accessor methods for a given property
        public RMSElements GetAttributeAccessors(IUMLAttribute pProperty) {

            IModelAction pMA = null;

            // The collection is created before the try block, so callers always get a collection,
            // possibly empty or partial after an exception, never null.
            RMSElements pAccessors = new RMSElementsClass();

            try {
                pMA = mRTE.Services.ModelAssistantActionManager.CreateReadAction();
                pMA.StartRead();

                RMSElements pDeps = pProperty.GetDependencies();

                // Accessors are the suppliers of the property's dependencies that are operations
                // stereotyped get, set, add or remove; other dependency suppliers are ignored.
                foreach (IUMLDependency pDependency in pDeps) {
                    RMSElement pAccessorMethod;
                    pAccessorMethod = (RMSElement)pDependency.Supplier;
                    if (pAccessorMethod is IUMLOperation) {
                        IUMLOperation pAccessorUMLMethod;
                        pAccessorUMLMethod = (IUMLOperation)pAccessorMethod;
                        if (pAccessorUMLMethod.StereotypeName == "get" 
                                    || pAccessorUMLMethod.StereotypeName == "set" 
                                    || pAccessorUMLMethod.StereotypeName == "remove" 
                                    || pAccessorUMLMethod.StereotypeName == "add") {
                            pAccessors.Add(pAccessorMethod);
                        }
                    }
                }
            } catch (Exception e) {
                mReporter.Exception(e);
            } finally {
                if ((pMA != null)) {
                    pMA.Complete();
                }
            }

            return pAccessors;
        }

        // Compares whether two backed members can collide with the same implementation
        // from the same or different interfaces
        // The passed in elements who be of type IUMLOperation, IUMLAttribute or an IUMLAssociation

        public bool DoMemberNamesCollide(RMSElement pElement1, RMSElement pElement2) {
            // Passing a null name makes the check use the first element's own name.
            return DoMembersCollideWithNameChange(pElement1, null, pElement2);
        }

        public bool DoMembersCollideWithNameChange(RMSElement pElement1, String pNameForElement1, RMSElement pElement2) {

            IModelAction pMA = null;
            // The result defaults to false, which is also what a caught exception yields.
            bool pCollide = false;

            try {

                pMA = mRTE.Services.ModelAssistantActionManager.CreateReadAction();
                pMA.StartRead();

                // get element 1's name
                string pName1 = null;
                IUMLAssociation pAssociation;

                // A null name means no rename: the element's own name is used, or End1Name for an
                // association.
                if (pNameForElement1 == null) {
                    if (pElement1 is IUMLAssociation) {
                        pAssociation = (IUMLAssociation)pElement1;
                        pName1 = pAssociation.End1Name;
                    } else {
                        pName1 = pElement1.Name;
                    }
                } else {
                    pName1 = pNameForElement1;
                }

                // get element 2's name
                string pName2 = null;
                if (pElement2 is IUMLAssociation) {
                    IUMLAssociation pAssociation2;
                    pAssociation2 = (IUMLAssociation)pElement2;
                    pName2 = pAssociation2.End1Name;
                } else {
                    pName2 = pElement2.Name;
                }

                // if the names are the same
                if (pName1.Equals(pName2)) {

                    if (pElement1 is IUMLOperation && pElement2 is IUMLOperation) {
                        IUMLOperation op1;
                        IUMLOperation op2;

                        op1 = (IUMLOperation)pElement1;
                        op2 = (IUMLOperation)pElement2;

                        // Operations collide only when their stereotypes match and their parameter
                        // lists agree in count and, position by position, in Kind and
                        // TypeExpression; parameter names are ignored. Example: Add(in int a) and
                        // Add(in int b) collide, Add(in int) and Add(in long) do not, and Add()
                        // and Add(in int) do not.
                        if (op1.StereotypeName == op2.StereotypeName) {
                            pCollide = true;

                            RMSElements p1;
                            RMSElements p2;
                            p1 = op1.GetParameters();
                            p2 = op2.GetParameters();

                            // count the number of parameters on each
                            int i1;
                            int i2;
                            i1 = p1.Count;
                            i2 = p2.Count;

                            // if they are the same compare each parameter for a type mismatch
                            // return false if the types do not match
                            if (i1 == i2) {
                                // if equal, find params that don't match
                                if (i1 > 0) {
                                    // The first list is copied into an ArrayList so it can be
                                    // indexed by position while the second list is enumerated.
                                    ArrayList pList = new ArrayList();
                                    foreach (IUMLParameter pParam in p1) {
                                        pList.Add(pParam);
                                    }

                                    int j = 0;
                                    foreach (IUMLParameter pParam2 in p2) {
                                        IUMLParameter pParamToComp;
                                        pParamToComp = (IUMLParameter)pList[j];

                                        if (pParamToComp.Kind != pParam2.Kind) {
                                            pCollide = false;
                                            break;
                                        }

                                        if (pParamToComp.TypeExpression != pParam2.TypeExpression) {
                                            pCollide = false;
                                            break;
                                        }

                                        j++;
                                    }
                                }
                            } else {
                                pCollide = false;
                            }
                        }

                        // for attributes
                    } else if (pElement1 is IUMLAttribute && pElement2 is IUMLAttribute) {
                        // for attributes we must compare the accessor methods underneath

                        IUMLAttribute pAttribute1;
                        IUMLAttribute pAttribute2;

                        pAttribute1 = (IUMLAttribute)pElement1;
                        pAttribute2 = (IUMLAttribute)pElement2;

                        // Equal-stereotype attributes collide unless some pair of their accessors
                        // with matching stereotypes fails to collide; accessors with different
                        // stereotypes are never compared. Attributes with different stereotypes
                        // collide outright.
                        if (pAttribute1.StereotypeName == pAttribute2.StereotypeName) {
                            bool pAttribsCollide = true;
                            RMSElements pElement1Accessors;
                            RMSElements pElement2Accessors;

                            // retrieve the accessor methods on either attribute
                            pElement1Accessors = GetAttributeAccessors(pAttribute1);
                            pElement2Accessors = GetAttributeAccessors(pAttribute2);

                            // compare the accessors - stop if one doesn't compare

                            foreach (RMSElement pMethod1 in pElement1Accessors) {
                                foreach (RMSElement pMethod2 in pElement2Accessors) {
                                    IUMLOperation pOp1;
                                    IUMLOperation pOp2;
                                    pOp1 = (IUMLOperation)pMethod1;
                                    pOp2 = (IUMLOperation)pMethod2;
                                    if (pOp1.StereotypeName == pOp2.StereotypeName) {

                                        // need to check if this property will be renamed
                                        // first compare with name change so member which
                                        // is going to be modified is compared with name change
                                        if ((pNameForElement1 != null && pNameForElement1 != "")) {
                                            if (DoMembersCollideWithNameChange(pMethod1
                                                                        , pName1
                                                                        , pMethod2)) {
                                                continue;
                                            }

                                            // if it doesn't compare with name change
                                            // return false which would mean cannot create
                                            // the member
                                            else {
                                                pAttribsCollide = false;
                                                break;
                                            }                                        // compare without name change
                                        } else if (!DoMemberNamesCollide(pMethod1, pMethod2)) {
                                            pAttribsCollide = false;
                                            break;
                                        }
                                    }
                                }
                                // Leaves the outer loop as soon as one accessor pair has been
                                // found not to collide.
                                if (pAttribsCollide == false) {
                                    break;
                                } else continue;
                            }

                            pCollide = pAttribsCollide;


                        } else {
                            pCollide = true;
                        }
                    }

                    // compare simple name collision
                    else if (pElement1 is IUMLAssociation && pElement2 is IUMLAssociation) {
                        // Two associations collide on their end names alone.
                        pCollide = true;
                    }
                }


            } catch (Exception e) {
                mReporter.Exception(e);
            } finally {
                if ((pMA != null)) {
                    pMA.Complete();
                }
            }

            return pCollide;
        }

        // This method iterates through all members to find one that is being implemented
        // by the type - this method is different from "GetImplementations" since this method
        // only returns the realization relationship, not associations
        public RMSElements GetMembersRealizedByImplementation(RMSElement lImplementationMember) {

            IModelAction pMA = null;

            try {
                RMSElements pEs = new RMSElementsClass();


                IUMLNamedModelElement pElem;
                // The implementation member must be a named model element; only realizations among
                // its relationships are examined.
                pElem = (IUMLNamedModelElement)lImplementationMember;

                pMA = mRTE.Services.ModelAssistantActionManager.CreateReadAction();

                RMSElements pCs;
                pCs = pElem.GetRelationships();

                foreach (RMSElement pC in pCs) {
                    if (pC is IUMLRealization) {
                        IUMLRealization pR;
                        pR = (IUMLRealization)pC;
                        {
                            IUMLNamedModelElement pN;
                            pN = pR.Supplier;
                            // Only operation suppliers are collected, so realized attributes and
                            // association ends are skipped.
                            if ((pN is IUMLOperation)) {
                                pEs.Add((RMSElement)pN);
                            }
                        }
                    }
                }

                pMA.Complete();

                return pEs;

            } catch (Exception e) {
                if ((pMA != null)) {
                    pMA.Complete();
                }
                mReporter.Exception(e);
                // Null on failure, so callers must check before they enumerate.
                return null;
            }
        }

        public void ImplementInterfaceInClass(IUMLClass pClass, IUMLInterface pIntf) {

            IModelAction pMA = null;
            IRMSElementCollection pRelationshipCollection = null;

            try {
                mRTE.Services.ModelAssistantActionManager.OpenUndo("Model Assistant : AddImplementationInClass");

                pMA = mRTE.Services.ModelAssistantActionManager.CreateWriteAction(rteModelActionWriteReason.rteModelEditWithNewElement);

                // Get Model
                IUMLModel pModel;
                pModel = pClass.GetModel();

                bool pIsVBProject;
                // Models stereotyped "VB" get private member copies; others keep the interface
                // members' visibility.
                pIsVBProject = (pModel.StereotypeName == "VB");

                // Get class' relationships collection
                pRelationshipCollection = pClass.GetRelationshipCollection();

                // Create a new Realization relationship inside the class
                IUMLRealization pRealization;

                // The class-level realization is created first, then each member is realized
                // individually.
                pRealization = (IUMLRealization)pRelationshipCollection.CreateElementByKindAt(RealizationElementKind, 0);
                pRealization.Supplier = (IUMLNamedModelElement)pIntf;

                // Get Interface "abstract" members
                RMSElements pIMembers;
                pIMembers = GetInterfaceMembers(pIntf);

                // Realize each member
                foreach (RMSElement pMember in pIMembers) {
                    // Each call opens its own undo scope and write action and reports and swallows
                    // its own exceptions, so one failed member does not stop the loop.
                    AddImplementationInClass(pClass, pMember, !pIsVBProject);
                }

                pMA.Complete();
                mRTE.Services.ModelAssistantActionManager.CloseUndo();

            } catch (Exception e) {
                if ((pMA != null)) {
                    pMA.RollBack();
                    mRTE.Services.ModelAssistantActionManager.CloseUndo();
                }
                mReporter.Exception(e);
            }
        }

        // Utility Methods
        protected bool FindMemberInRelationships(RMSElement pMember, RMSElements pRMSElements) {
            // Only realizations and generalizations are matched, by their supplier; other
            // relationships are ignored, and an empty collection gives false.
            foreach (RMSElement pRel in pRMSElements) {

                // only check realizations and generalizations
                if (pRel is IUMLRealization 
                            || pRel is IUMLGeneralization) {
                    IUMLRealization pRealization = null;
                    IUMLGeneralization pGeneralization = null;
                    RMSElement pSupplier = null;

                    if (pRel is IUMLRealization) {
                        pRealization = (IUMLRealization)pRel;
                        pSupplier = (RMSElement)pRealization.Supplier;
                    } else {
                        pGeneralization = (IUMLGeneralization)pRel;
                        pSupplier = (RMSElement)pGeneralization.Supplier;
                    }

                    // Association ends are matched with Equals against the supplier; every other
                    // member is matched by IdStr.
                    if ((pMember is IUMLAssociationEnd)) {
                        if (!pMember.Equals(pSupplier)) {
                            continue;
                        }
                        return true;
                    }

                    if (pMember.IdStr == pSupplier.IdStr) {
                        return true;
                    }
                }
            }

            return false;
        }

        // Get generalized interfaces
        // pCollecton supplied only contains interface
        protected void GetInterfaceGeneralizers(RMSElement pElement, RMSElements pCollection) {

            // only add interfaces
            if (pElement is IUMLInterface) {

                IUMLInterface Element;
                Element = (IUMLInterface)pElement;

                RMSElements pElements;
                pElements = Element.GetRelationships();

                foreach (RMSElement Relationship in pElements) {
                    if ((Relationship is IUMLGeneralization 
                                || Relationship is IUMLRealization)) {
                        IUMLConsumerSupplierRelationship ConsumerSupplierRelationship;
                        ConsumerSupplierRelationship = (IUMLConsumerSupplierRelationship)Relationship;

                        RMSElement pEle;
                        pEle = (RMSElement)ConsumerSupplierRelationship.Supplier;

                        if ((pEle is IUMLInterface)) {

                            bool pFound = false;

                            // The duplicate check compares IdStr against everything already
                            // collected, including interfaces added by the caller, which keeps
                            // each interface single and ends recursion on cycles.
                            foreach (RMSElement pMem in pCollection) {
                                if (pMem.IdStr == pEle.IdStr) {
                                    pFound = true;
                                    break;
                                }
                            }

                            if (!pFound) {
                                // add this element to the collection
                                pCollection.Add(pEle);

                                // Recurses only for newly added interfaces, so each interface's
                                // ancestors are walked at most once per collection.
                                GetInterfaceGeneralizers(pEle, pCollection);
                            }
                        }
                    }
                }
            }
        }

        protected ReportManager reporter = new ReportManager();
    }
}
