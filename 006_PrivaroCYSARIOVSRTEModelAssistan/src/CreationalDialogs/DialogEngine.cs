namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
    using System.Collections;
    using System.IO;
    using System.Windows.Forms;

    using RTE;
    using RMSLib;
    using UML70INTERFACELib;
    using EnvDTE;
    using Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil;

	/// <summary>
	/// Implements utility methods for dialogs related to the creation of 
    /// new model elements that are independent of programming language.
	/// </summary>
	internal abstract class DialogEngine
	{
		#region [ Attributes ]

		/// <summary>
		/// The tracer for mapping.
		/// </summary>
		protected CTrace trace = null;
		/// <summary>
		/// Model services, the property inspector and the solution's projects are all reached
		/// through this object.
		/// </summary>
		protected Irte Rte = null;
        private IPropertyInspector propertyWriter = null;
        /// <summary>
        /// Error messages, user questions and exception reports all go through this reporter.
        /// </summary>
        protected ReportManager m_Reporter = null;
        protected InterfaceUtilities intfUtil = new InterfaceUtilities();
		/// <summary>
		/// The option to use for trace.
		/// </summary>
		private const string strTraceOption = "CreationalDialogs";

		// Language Keywords
		// These are shared (it is OK because C# and VB.NET use the same ones at this time).
		protected const string strAbstract = @"abstract";
		/// <summary>
		/// These keyword strings are shared by the language-specific dialog engines.
		/// </summary>
		protected const string strExtern = @"extern";
		protected const string strInternal = @"internal";
		protected const string strNew = @"new";
		protected const string strOverride = @"override";
		protected const string strProtected = @"protected";
		protected const string strReadonly = @"readonly";
		protected const string strSealed = @"sealed";
		protected const string strStatic = @"static";
		protected const string strUnsafe = @"unsafe";
		protected const string strVirtual = @"virtual";
		protected const string strVolatile = @"volatile";
		#endregion [ Attributes ]

        #region [Abstract Interface]

        /// <summary>
        /// Populates the Combo Box control with the access controls for the programming language.
        /// </summary>
        /// <param name="comboBoxAccess">The access Combo Bo control to populate.</param>
        public abstract void InitializeAccessControl(ComboBox comboBoxAccess);
        
        /// <summary>
        /// Populates the Combo Box control with the types for the programming language.
        /// </summary>
        /// <param name="comboBoxType">The Combo Box control to populate.</param>
        public abstract void InitializeTypeControl(ComboBox comboBoxType);

        /// <summary>
        /// Creates a new operation element.
        /// </summary>
        /// <param name="umlClass">The class in which to create the operation.</param>
        /// <param name="strName">The operation's name.</param>
        /// <param name="strReturnType">The operation's return type.</param>
        /// <returns>The created operation, or null if unsuccessful.</returns>
        public abstract IUMLOperation CreateOperation(IUMLClassifier umlClass, string strName, string strReturnType);

        /// <summary>
        /// Adds parameters to the given operation.
        /// </summary>
        /// <param name="umlOperation">The operation to which to add the parameters.</param>
        /// <param name="enumParams">The enumerator with the parameters as strings.</param>
        public abstract void AddParametersToOperation(IUMLOperation umlOperation, IEnumerator enumParams);
        
        /// <summary>
        /// Parses a parameter given as a string and returns its parts.
        /// </summary>
        /// <param name="strParam">The parameter as one string.</param>
        /// <param name="strParamModifier">The returned parameter modifier.</param>
        /// <param name="strParamName">The returned parameter name.</param>
        /// <param name="strParamType">The retuned parameter type.</param>
        /// <param name="strInitializer">The returned parameter initial value.</param>
        /// <param name="bOptional">The bool that tells whether the parameter is an optional one or not.</param>
        /// <returns>True if the parameter is valid; false otherwise.</returns>
        protected abstract bool ParseParameter(string strParam, ref string strParamModifier, ref string strParamName, ref string strParamType, ref string strInitializer, ref bool bOptional);

        /// <summary>
        /// Determines whether a string is a language key word.
        /// </summary>
        /// <param name="strIdentifier">The string to be checked.</param>
        /// <returns>True if the string is a key word; false otherwise.</returns>
        public abstract bool IsLanguageKeyword(string strIdentifier);
        
        /// <summary>
        /// Adds parameters to a given property name when it is used as an indexer.
        /// </summary>
        /// <param name="strPropertyName">The property name in which to add the parameters to.</param>
        /// <param name="enumParams">The enumerator with the parameters as strings.</param>
        public abstract void AddParametersToPropertyName(ref string strPropertyName, IEnumerator enumParams);

        /// <summary>
        /// Sets the parameter modifier.
        /// </summary>
        /// <param name="umlParameter">The parameter to which to set the modifier.</param>
        /// <param name="strModifier">The modifier to use.</param>
        /// <returns>True if successful; false otherwise.</returns>
        public abstract bool SetParameterModifier(IUMLParameter umlParameter, string strModifier);

        /// <summary>
        /// Sets the access in the given element.
        /// </summary>
        /// <param name="umlElement">The element to which to set the access.</param>
        /// <param name="strAccess">The access to use.</param>
        /// <returns>True if successful; false otherwise.</returns>
        public abstract bool SetElementAccess(IUMLElement umlElement, string strAccess);

        /// <summary>
        /// Sets the enumeration underlying type in the given element.
        /// </summary>
        /// <param name="umlEnumeration">The enumeration to which to set the underlying type.</param>
        /// <param name="strType">The underlying type to use.</param>
        /// <returns>True if successful; false otherwise.</returns>
        public abstract bool SetEnumType(IUMLEnumeration umlEnumeration, string strType);

        #endregion [Abstract Interface]

		#region [ Constructors ]

		/// <summary>
		/// Avoids this class default constructor.
		/// </summary>
		private DialogEngine(){}

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="Rte">The Rte to use for logging and other services.</param>
		internal DialogEngine( Irte Rte )
		{
			this.Rte		= Rte;
            m_Reporter		= new ReportManager();
            
            // The property inspector is read once here; all later WriteProperty calls use this
            // instance.
            propertyWriter  = Rte.Services.PropertyInspector;

			// The interface utilities must be initialized with the same Rte before
			// ImplementInterfacesInClass is used.
			this.intfUtil.Initialize(Rte);
			trace			= new CTrace(Rte.Reporter,strTraceOption);
		}
		#endregion

		#region [ Writers ]
        /// <summary>
        /// Writes a property into the model.
        /// </summary>
        /// <param name="umlElement">The model element to which the property will be added to.</param>
        /// <param name="strName">The name of the property to add.</param>
        /// <param name="strValue">The value of the property to add.</param>
        /// <returns>True if the property was successfully written; false otherwise.</returns>
        protected bool WriteProperty(IUMLElement umlElement, string strName, string strValue)
        {
            // A null element, name or value gives false without touching the model, so setters
            // passed a null string report failure.
            if (umlElement == null || strName == null || strValue == null)
            {
                return false;
            }

            if (propertyWriter != null)
            {
                // Any non-empty text written back to the error string counts as failure; the
                // property may still have been partly written.
                string strError = "";
                propertyWriter.WriteProperty(umlElement, strName, strValue, ref strError, false);
                if (strError != null && strError.Length > 0)
                {
                    // There was an error.
                    return false;
                }
            }
            else
            {
                // A missing property inspector throws rather than returning false, so callers that
                // catch exceptions report it and the rest see it propagate.
                throw new System.NullReferenceException("PropertyInspector is not initialized!");
            }

            return true;
        }
		#endregion [ Writers ]

        #region Initializers

        /// <summary>
        /// Populates the Combo Box control with the types of the .Net Framework CLR.
        /// </summary>
        /// <param name="comboBoxType">The Combo Box control to populate.</param>
        public void InitializeDotNetTypeControl(ComboBox comboBoxType)
        {
            comboBoxType.Items.Add("System.Boolean");
            comboBoxType.Items.Add("System.Byte");
            comboBoxType.Items.Add("System.SByte");
            comboBoxType.Items.Add("System.Char");
            comboBoxType.Items.Add("System.Decimal");
            comboBoxType.Items.Add("System.Double");
            comboBoxType.Items.Add("System.Single");
            comboBoxType.Items.Add("System.Int32");
            comboBoxType.Items.Add("System.UInt32");
            comboBoxType.Items.Add("System.Int64");
            comboBoxType.Items.Add("System.UInt64");
            comboBoxType.Items.Add("System.Object");
            comboBoxType.Items.Add("System.Int16");
            comboBoxType.Items.Add("System.UInt16");
            comboBoxType.Items.Add("System.String");

            // Index 11 depends on the order of the Add calls above; inserting or reordering an
            // item moves the default off System.Object.
            comboBoxType.SelectedIndex = 11; // defaults to System.Object, the most generically used type.
        }

        #endregion Initializers

        #region [ UML Element Creation Methods ]
        
        /// <summary>
        /// Adds a new class to the given package in the model.
        /// </summary>
        /// <param name="TargetElement">The element in which to add the class.</param>
        /// <param name="strName">The name of the new class.</param>
        /// <returns>The new class element.</returns>
        public IUMLClass CreateClass(IUMLElement TargetElement, string strName)
        {
            if (TargetElement == null)
                return null;

            IUMLClass		umlNewClass = null;

            try
            {
                IUMLPackage		umlPackage = null;
                IUMLClass		umlClass = null;
                IRMSElementCollection rmsElements = null;
        
                // Only packages and classes can own new classifiers; any other target gives null
                // with no error report.
                if ( TargetElement is IUMLPackage )
                {
                    umlPackage = (IUMLPackage) TargetElement;
                    rmsElements = umlPackage.GetClassifierCollection();
                }
                else if ( TargetElement is IUMLClass )
                {
                    umlClass = (IUMLClass) TargetElement;
                    rmsElements = umlClass.GetNestedClassifierCollection();
                }
                else
                {
                    return null;
                }

                // New elements are always appended; positions are one-based, so a collection of 3
                // gets the new element at position 4. The cast to short assumes fewer than 32767
                // existing elements.
                short CurrentPosition	= (short) (rmsElements.Count + 1);
                umlNewClass= (IUMLClass) rmsElements.CreateElementWithNameByKindAt(strName, (short) MappingConstants.umlClass, CurrentPosition);


            }
            catch (System.Exception exc)
            {
                m_Reporter.Exception(exc);
            }

            return umlNewClass;
        }

        /// <summary>
        /// Adds a new interface to the given package in the model.
        /// </summary>
        /// <param name="TargetElement">The element in which to add the interface.</param>
        /// <param name="strName">The name of the new interface.</param>
        /// <returns>The new interface element.</returns>
        public IUMLInterface CreateInterface(IUMLElement TargetElement, string strName)
        {
            if (TargetElement == null)
                return null;

            IUMLInterface		umlNewInterface = null;

            try
            {
                IUMLPackage		umlPackage = null;
                IUMLClass		umlClass = null;
                IRMSElementCollection rmsElements = null;
        
                if ( TargetElement is IUMLPackage )
                {
                    umlPackage = (IUMLPackage) TargetElement;
                    rmsElements = umlPackage.GetClassifierCollection();
                }
                else if ( TargetElement is IUMLClass )
                {
                    umlClass = (IUMLClass) TargetElement;
                    rmsElements = umlClass.GetNestedClassifierCollection();
                }
                else
                {
                    return null;
                }

                short CurrentPosition	= (short) (rmsElements.Count + 1);
                umlNewInterface= (IUMLInterface) rmsElements.CreateElementWithNameByKindAt(strName, (short) MappingConstants.umlInterface, CurrentPosition);

            }
            
            catch (System.Exception exc)
            {
                m_Reporter.Exception(exc);
            }

            return umlNewInterface;
        }

        /// <summary>
        /// Adds the given parameters (members) to an enumeration.
        /// Each member is given as "NAME = VALUE", e.g. MAGENTA = 0xFA0FF0.
        /// Stops at the first member that is not of that form.
        /// </summary>
        /// <param name="umlEnumeration">The retireved enumeration.</param>
        /// <param name="paramsEnumerator">The enumerator with the members to add.</param>
        public void AddMembersToEnumeration(IUMLEnumeration umlEnumeration, IEnumerator paramsEnumerator)
        {
            if (umlEnumeration == null || paramsEnumerator == null)
            {
                return;
            }

            while (paramsEnumerator.MoveNext())
            {
                // Splits the string of the form "NAME = VALUE" into name, sign and value
                string strParam = (string)paramsEnumerator.Current;
                // Splitting on single spaces needs exactly one space on each side of "="; "A=1" or
                // "A  = 1" do not give three parts and end processing, so earlier members stay
                // added and later ones are skipped.
                string[] strSplitParam = strParam.Split(new char[] { ' ' });

                if (strSplitParam == null || strSplitParam.Length != 3)
                {
                    return;
                }
                // The middle token is never checked, so any three-word entry is taken as name and
                // value.
                string strName = strSplitParam[0];
                string strValue = strSplitParam[2];
                

                // creates a new enumeration literal, and sets its value.
                CreateEnumerationLiteral(umlEnumeration, strName, strValue);
            }
        }
        
        /// <summary>
        /// Creates a new enumeration element.
        /// </summary>
        /// <param name="TargetElement">The UML packge/class to which add an enumeration.</param>
        /// <param name="strName">The enumeration name.</param>
        /// <returns>The UML enumeration retrieved.</returns>
        public IUMLEnumeration CreateEnumeration(IUMLElement TargetElement, string strName)
        {
            if (TargetElement == null)
                return null;

            IUMLEnumeration		umlNewEnum = null;

            try
            {
                IUMLPackage		umlPackage = null;
                IUMLClass		umlClass = null;
                IRMSElementCollection rmsElements = null;
        
                if ( TargetElement is IUMLPackage )
                {
                    umlPackage = (IUMLPackage) TargetElement;
                    rmsElements = umlPackage.GetClassifierCollection();
                }
                else if ( TargetElement is IUMLClass )
                {
                    umlClass = (IUMLClass) TargetElement;
                    rmsElements = umlClass.GetNestedClassifierCollection();
                }
                else
                {
                    return null;
                }

                short CurrentPosition	= (short) (rmsElements.Count + 1);
                umlNewEnum= (IUMLEnumeration) rmsElements.CreateElementWithNameByKindAt(strName, (short) MappingConstants.umlEnumeration, CurrentPosition);
            }
            catch (System.Exception exc)
            {
                this.m_Reporter.Exception(exc);
            }

            return umlNewEnum;
        }

        /// <summary>
        /// Creates a new enumeration literal, and adds it to the given enumeration.
        /// </summary>
        /// <param name="umlEnumeration">The enumeration to which to add the new literal.</param>
        /// <param name="strName">The enumeration name.</param>
        /// <param name="strValue">The enumeration value.</param>
        /// <returns>The given enumeration.</returns>
        public IUMLEnumeration CreateEnumerationLiteral(IUMLEnumeration umlEnumeration, string strName, string strValue)
        {
            if (umlEnumeration == null)
                return null;

            IUMLEnumerationLiteral umlNewLiteral = null;

            try
            {
                // A failure after the literal is created but before its value is set leaves the
                // literal in the model without a value; the exception is only reported.
                IRMSElementCollection rmsElements = umlEnumeration.GetLiteralCollection();

                short CurrentPosition = (short)(rmsElements.Count + 1);
                umlNewLiteral = (IUMLEnumerationLiteral)rmsElements.CreateElementWithNameByKindAt(strName, (short)MappingConstants.umlEnumerationLiteral, CurrentPosition);
                umlNewLiteral.value = strValue;
            }
            catch (System.Exception exc)
            {
                this.m_Reporter.Exception(exc);
            }
            // The enumeration passed in is returned, not the new literal, so callers cannot detect
            // a failed creation from the result.
            return umlEnumeration;
        }

        /// <summary>
        /// Creates a new delegated element.
        /// </summary>
        /// <param name="TargetElement">The UML packge/class to which add an enumeration.</param>
        /// <param name="strName">The class name.</param>
        /// <returns>The UML class element retrieved.</returns>
        public IUMLClass CreateDelegate(IUMLElement TargetElement, string strName)
        {
            if ( TargetElement == null )
                return null;

            IUMLClass	umlNewDel = null;

            try
            {
                // Delegates and structs are plain classes told apart only by stereotype;
                // FindUmlClass and IsValidDelegate rely on the "delegate" stereotype string set
                // here.
                umlNewDel = this.CreateClass(TargetElement,strName);
                if ( umlNewDel != null )
                    umlNewDel.StereotypeName = "delegate";
            }
            catch (System.Exception exc)
            {
                this.m_Reporter.Exception(exc);
            }

            return umlNewDel;
        }

        /// <summary>
        /// Creates a new struct element.
        /// </summary>
        /// <param name="TargetElement">The UML packge/class to which add an enumeration.</param>
        /// <param name="strName">The class name.</param>
        /// <returns>The UML class element retrieved.</returns>
        public IUMLClass CreateStruct(IUMLElement TargetElement, string strName)
        {
            if ( TargetElement == null )
                return null;

            IUMLClass	umlNewStruct = null;

            try
            {
                umlNewStruct = this.CreateClass(TargetElement,strName);
                if ( umlNewStruct != null )
                    umlNewStruct.StereotypeName = "struct";
            }
            catch (System.Exception exc)
            {
                this.m_Reporter.Exception(exc);
            }

            return umlNewStruct;
        }

        /// <summary>
        /// Creates a new event element.
        /// </summary>
        /// <param name="TargetElement">The UML class to which to add the event attribute.</param>
        /// <param name="strName">The name of the event.</param>
        /// <returns>The UML event attribute retrieved.</returns>
        public IUMLAttribute CreateEventAsAttribute(IUMLElement TargetElement, string strName)
        {
            if (TargetElement == null)
                return null;

            IUMLAttribute umlEvent = null;

            try
            {
                // The cast throws for a target that is not a classifier, and the exception is
                // reported and null returned.
                IUMLClassifier umlClass = (IUMLClassifier)TargetElement;
                IRMSElementCollection rmsAttributes = umlClass.GetAttributeCollection();

                short CurrentPosition = (short)(rmsAttributes.Count + 1);
                umlEvent = (IUMLAttribute)rmsAttributes.CreateElementWithNameByKindAt(strName, (short)MappingConstants.umlAttribute, CurrentPosition);
                umlEvent.StereotypeName = "event";
            }
            catch (System.Exception exc)
            {
                this.m_Reporter.Exception(exc);
            }

            return umlEvent;
        }

        /// <summary>
        /// Finds a UML class with a given name that has the given stereotype name.
        /// </summary>
        /// <param name="strName">The name of the UML class.</param>
        /// <param name="strStereotype">The stereotype name of the UML class.</param>
        /// <returns>The UML class retrieved.</returns>
        public IUMLClass FindUmlClass (string strName, string strStereotype)
        {
            try
            {
                RMSModels modelsVector = null;
                IModelAction action = null;
                // The action wraps only the read of the model list; the search that follows runs
                // after it is completed.
                action = Rte.Services.ModelActionManager.CreateAction();
                if (action == null)
                {
                    return null;
                }
                modelsVector = Rte.Services.RoseClient.Session.Models;
                action.Complete();
                action = null;
                if (modelsVector == null)
                {
                    return null;
                }
                IEnumerator enumModels = modelsVector.GetEnumerator();
                RMSModel rModel = null;
                IRMSQuery rmsModelQuery = null;
                IUMLModel umlModel = null;

                while (enumModels.MoveNext())
                {
                    rModel = (RMSModel)enumModels.Current;
                    rmsModelQuery = (IRMSQuery)rModel;
                    if (rModel.Root is UMLModel)
                    {
                        umlModel = (IUMLModel)rModel.Root;
                        // Profile and workspace models are skipped so only user models are
                        // searched.
                        if (!umlModel.Name.Equals("ProfileModel") && !umlModel.Name.Equals("WorkspaceModel"))
                        {
                            IRMSElements rmsFoundClasses = null;
                            // Qualified names, in either dotted or "::" form, are resolved from
                            // the model root; "A.B" in model "M" is looked up as "M::A::B".
                            // Unqualified names are searched among the model's top-level
                            // classifiers only.
                            if (strName.IndexOf(".") != -1 || strName.IndexOf("::") != -1)
                            {
                                string strFullName = umlModel.Name + "::" + strName.Replace(".", "::");
                                rmsFoundClasses = rmsModelQuery.ResolveName(strFullName, true, (short)MappingConstants.umlClass);
                            }
                            else
                            {
                                IRMSElementCollection rmsClasses = umlModel.GetClassifierCollection();
                                rmsFoundClasses = rmsClasses.GetElementByName(strName);
                            }
                            // A null result from any model ends the whole search with null, rather
                            // than moving on to the next model.
                            if (rmsFoundClasses == null)
                            {
                                return null;
                            }
                            IEnumerator enumFoundClasses = rmsFoundClasses.GetEnumerator();
                            while (enumFoundClasses.MoveNext())
                            {
                                IRMSElement rmsElementFound = (IRMSElement)enumFoundClasses.Current;
                                // Every match is cast to a class; a match of another kind throws,
                                // and the exception is reported and null returned.
                                IUMLClass umlClassFound = (IUMLClass)rmsElementFound;
                                if (umlClassFound.StereotypeName.Equals(strStereotype))
                                {
                                    return umlClassFound;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                m_Reporter.Exception(exc);
            }
            return null;
        }

        /// <summary>
        /// Creates a new property element.
        /// </summary>
        /// <param name="TargetElement">The UML class to which to add the property attribute.</param>
        /// <param name="strName">The name of the property.</param>
        /// <returns>The UML property attribute retrieved.</returns>
        public IUMLAttribute CreateProperty(IUMLElement TargetElement, string strName)
        {
            if ( TargetElement == null )
                return null;

            IUMLAttribute umlProperty = null;

            try
            {
                IUMLClassifier			  umlClass = null;
                IRMSElementCollection     rmsAttributes = null;
                short					  CurrentPosition = 0;
 
                umlClass = (IUMLClassifier) TargetElement;
                rmsAttributes = umlClass.GetAttributeCollection();
                CurrentPosition = (short) (rmsAttributes.Count + 1);

                umlProperty= (IUMLAttribute) rmsAttributes.CreateElementWithNameByKindAt(strName, (short) MappingConstants.umlAttribute, CurrentPosition);
                umlProperty.StereotypeName = "property";
            }
            catch (System.Exception exc)
            {
                this.m_Reporter.Exception(exc);
            }

            return umlProperty;
        }

        /// <summary>
        /// Creates a new operatation element.
        /// </summary>
        /// <param name="umlClass">The UML class to which to add the operation.</param>
        /// <param name="strName">The name of the retrieved operation.</param>
        /// <returns>The UML operation retrieved.</returns>
        public IUMLOperation CreateOperationElement(IUMLClass umlClass, string strName)
        {
            if ( umlClass == null )
                return null;

            IUMLOperation		  umlNewOperation = null;

            try
            {
                short					CurrentPosition = 0;
                IRMSElementCollection   rmsOperations = null;

                rmsOperations = umlClass.GetOperationCollection();
                CurrentPosition = (short) (rmsOperations.Count + 1);

                umlNewOperation= (IUMLOperation) rmsOperations.CreateElementWithNameByKindAt(strName, (short) MappingConstants.umlOperation, CurrentPosition);
            }
            catch (System.Exception exc)
            {
                this.m_Reporter.Exception(exc);
            }

            return umlNewOperation;
        }
        /// <summary>
        /// Sets the return type of the given operation.
        /// </summary>
        /// <param name="umlOperation">The operation to which to set the return type.</param>
        /// <param name="strReturnType">The return type to use.</param>
        /// <returns>False if the operation is null or an error occurred; true otherwise.</returns>
        public bool CreateOperationReturnType(IUMLOperation umlOperation, string strReturnType)
        {
            if (umlOperation == null)
                return false;

            try
            {
                // The parameter position computed here is not used; only the return type property
                // is written.
                short CurrentPosition = 0;
                IRMSElementCollection rmsParams = umlOperation.GetParameterCollection();
                CurrentPosition = rmsParams.Count;
                CurrentPosition++;

                // The write result is ignored, so the method returns true even when the property
                // inspector reports an error.
                WriteProperty(umlOperation, "Operation Return Type", strReturnType);
            }
            catch (System.Exception exc)
            {
                m_Reporter.Exception(exc);
                return false;
            }
            return true;
        }
     
        /// <summary>
        /// Creates a new parameter of the given operation.
        /// </summary>
        /// <param name="umlOperation">The operation to which to add the parameter.</param>
        /// <param name="strName">The name of the parameter.</param>
        /// <returns>The parameter element.</returns>
        public IUMLParameter CreateParameter(IUMLOperation umlOperation, string strName)
        {
            if (umlOperation == null)
                return null;

            IUMLParameter	umlParameter = null;

            try
            {
                IRMSElementCollection	rmsParams = umlOperation.GetParameterCollection();

                // The position is held as a long but cast to short for the call, so the same
                // one-based append rule applies.
                long					CurrentPosition = rmsParams.Count;

                CurrentPosition = (short)(CurrentPosition +1);
                umlParameter = (IUMLParameter)rmsParams.CreateElementWithNameByKindAt(strName, (short) MappingConstants.umlParameter, (short) CurrentPosition);
            }
            catch (System.Exception exc)
            {
                m_Reporter.Exception(exc);
            }

            return umlParameter;
        }
        /// <summary>
        /// Adds the given parameters to each accessor of a given property with parameters.
        /// This is performed when a new property has parameters, and then it is used as an 
        /// indexer.
        /// </summary>
        /// <param name="umlClass">The UML class that owns the accessors.</param>
        /// <param name="strPropertyName">The property base name.</param>
        /// <param name="paramsEnumerator">The enumerator with the parameters to add.</param>
        public void AddParametersToAccessors(IUMLClassifier umlClass, string strPropertyName, IEnumerator paramsEnumerator)
        {
            // The same enumerator goes to each accessor; unless the called method resets it, the
            // second accessor receives an exhausted enumerator and gets no parameters.
            IRMSElementCollection rmsOperations = umlClass.GetOperationCollection();
            if (rmsOperations == null)
            {
                return;
            }
            // Accessors are found by exact operation name; only those stereotyped "get" or "set"
            // receive parameters.
            IRMSElements rmsAccessors = rmsOperations.GetElementByName(strPropertyName);
            IEnumerator enumAccessors = rmsAccessors.GetEnumerator();
            while (enumAccessors.MoveNext())
            {
                IUMLOperation umlAccessor = (IUMLOperation)enumAccessors.Current;
                // A null stereotype name throws here, since no exception is caught in this method.
                if (umlAccessor.StereotypeName.Equals("get"))
                {
                    AddParametersToOperation(umlAccessor, paramsEnumerator);
                }
                else if (umlAccessor.StereotypeName.Equals("set"))
                {
                    AddParametersToOperation(umlAccessor, paramsEnumerator);
                }
            }
        }
        /// <summary>
        /// Gets the full path of the associated project.
        /// </summary>
        /// <param name="umlElement">The model element which will return the path.</param>
        /// <returns>The directory of the solution project named like the element's model; otherwise the empty string.</returns>
        public string GetProjectPath(IUMLElement umlElement)
        {
            string projectPath = "";
            // The read action must be completed on every path; it is completed at once on a match,
            // and otherwise after the loop.
            IModelAction action = Rte.Services.ModelAssistantActionManager.CreateReadAction();
            IUMLModel project = umlElement.GetModel();
            Project solutionProject = null;            
            // Projects are matched to the element's model by exact, case-sensitive name, and the
            // first match wins.
            foreach (Project proj in Rte.DTE.Solution.Projects)
            {
                if (proj.Name.Equals(project.Name))
                {
                    action.Complete();
                    action = null;
                    FileInfo projectPathAndFileInfo = new FileInfo(proj.FullName);
                    projectPath = projectPathAndFileInfo.Directory.FullName.ToString();
                    break;
                }
            }
            if (action != null)
            {
                action.Complete();
            }
            action = null;
            project = null;
            solutionProject = null;
            return projectPath;
        }
        /// <summary>
        /// Lets the user pick a source file inside the element's project.
        /// </summary>
        /// <param name="TargetElement">The target element.</param>
        /// <param name="strTitle">The title of the dialog box displayed.</param>
        /// <param name="strFilter">The filter of the dialog box displayed.</param>
        /// <returns>The source file path relative to the project; the empty string if cancelled.</returns>
        public string GetSourceFile(IUMLElement TargetElement, string strTitle, string strFilter)
        {
            try
            {
                OpenFileDialog openSourceFile = new OpenFileDialog();
                openSourceFile.Title = strTitle;
                openSourceFile.Filter = strFilter;
                // When no solution project matches the model name this is the empty string, and
                // every chosen file is then rejected as outside the project.
                string projectPath = GetProjectPath(TargetElement);
                openSourceFile.InitialDirectory = projectPath;
                
                // The dialog reopens after each rejected file, so the loop ends only on a file
                // inside the project or when the user closes the dialog with a result other than
                // OK.
                while (openSourceFile.ShowDialog() == DialogResult.OK)
                {
                    string strSource = openSourceFile.FileName;
                    // The project folder must be followed by a separator, so a file in a sibling
                    // folder whose name begins with the project folder name does not pass.
                    if (BaseDialog.IsInFolder(strSource, projectPath))
                    {
                        // The project directory carries no trailing separator, so one extra
                        // character is dropped to make the path relative; a project in "C:\P" and
                        // a file "C:\P\a.cs" give "a.cs".
                        return strSource.Remove(0, projectPath.Length + 1);
                    }
                    else
                    {
                        m_Reporter.ErrorMessage("CSharpDialogAddDelegate.strErrFileNotInProject");
                    }
                }
                // Loop out due to cancel button
                return "";
            }
            catch (System.Exception exc)
            {
                m_Reporter.Exception(exc);
                return "";
            }
        }

        /// <summary>
        /// Sets the return type of the given UML class.
        /// </summary>
        /// <param name="umlClass">The class to whose delegate element will be set the type.</param>
        /// <param name="strReturnType">The delegate return type.</param>
        /// <returns>True if successful; false otherwise.</returns>
        public bool SetDelegateReturnTytpe(IUMLClass umlClass, string strReturnType)
        {
            if (umlClass == null)
                return false;
            return WriteProperty(umlClass, "Delegate type", strReturnType);
        }

        /// <summary>
        /// Gets the file associted with the given class.
        /// </summary>
        /// <param name="umlClass">The file to which to get the source file.</param>
        /// <returns>The source file of the given class if it is found; null otherwise.</returns>
        public string GetSourceFile(IUMLClass umlClass)
        {
            if (umlClass == null)
                return null;
            string strSourceFile = null;
            try
            {
                // The cast assumes the mapping returns a string or null; a failure is reported and
                // gives null, the same as no file.
                strSourceFile = (string)Rte.Profile.Mapping.get_ImplementationFile(umlClass);
            }
            catch (System.Exception exc)
            {
                this.m_Reporter.Exception(exc);
                return null;
            }
            return strSourceFile;
        }

        /// <summary>
        /// Sets the source file of the given class.
        /// </summary>
        /// <param name="umlClass">The class to which to set the source file.</param>
        /// <param name="strSourceFile">The source file to use.</param>
        /// <returns>True if successful; false otherwise.</returns>
        public bool SetSourceFile(IUMLClass umlClass, string strSourceFile)
        {
            if (umlClass == null)
                return false;
            return WriteProperty(umlClass, "Class Source", strSourceFile);
        }

        /// <summary>
        /// Sets the source file of the given model element.
        /// </summary>
        /// <param name="umlElement">The model element to which to set the source file.</param>
        /// <param name="strSourceFile">The source file to use.</param>
        /// <returns>True if successful; false otherwise.</returns>
        public bool SetElementSourceFile(IUMLElement umlElement, string strSourceFile)
        {
            if (umlElement == null)
                return false;
            try
            {
                Rte.Profile.Mapping.set_ImplementationFile(umlElement, strSourceFile);
            }
            catch (System.Exception exc)
            {
                m_Reporter.Exception(exc);
                return false;
            }
            return true;
        }

		/// <summary>
		/// Sets the associated field name to a given property.
		/// </summary>
		/// <param name="umlAttribute">The property to which add the associated field name.</param>
		/// <param name="strAssocField">The field associated to the given property.</param>
		/// <returns>True if the field was set; false otherwise.</returns>
        public bool SetAssociatedField(IUMLAttribute umlAttribute, string strAssocField)
		{
			if ( umlAttribute == null )
				return false;

            return WriteProperty(umlAttribute, "PropertyAssocField", strAssocField);
		}

        /// <summary>
		/// Sets the add and remove accessors.
		/// </summary>
		/// <param name="umlElement">The event attribute to which to set the accessors.</param>
		/// <returns>True if the accessors were set; false otherwise.</returns>
		public bool CreateEventAccessors(IUMLElement umlElement)
		{
            if (umlElement == null)
                return false;
            try
            {
                // An exception from WriteProperty, such as a missing property inspector, is
                // reported and turns into false.
                return WriteProperty(umlElement, "EventAccessors", "Add and Remove");
            }
            catch (System.Exception exc)
            {
                m_Reporter.Exception(exc);
            }
            return false;
		}

		/// <summary>
		/// Sets the get and set accessors.
		/// </summary>
		/// <param name="umlAttribute">The property to which to set the accessors.</param>
		/// <param name="strGetSetValue">The value if the get and set accessors.</param>
		/// <returns>True if the accessors were set; false otherwise.</returns>
		public bool CreatePropertyAccessors(IUMLAttribute umlAttribute, string strGetSetValue)
		{
			if ( umlAttribute == null )
				return false;

            return WriteProperty(umlAttribute, "PropertyAccessors", strGetSetValue);
		}
		#endregion [ UML Element Creation Methods ]

		#region [ UML Validation Methods ]
		/// <summary>
		/// Checks whether the given identifier is a legal identifier
		/// or not.
		/// </summary>
		/// <param name="strLabel">The label of the identifier (used to issue msgs).</param>
        /// <param name="strIdentifierToBeChecked">The identifier to be checked.</param>
		/// <returns>True if the identifier is OK; false otherwise.</returns>
        public bool IsValidElementName(string strLabel, string strIdentifierToBeChecked)
		{
			if ( strLabel == null || strIdentifierToBeChecked == null )
				return false;

			string strIdentifier = strIdentifierToBeChecked;
			string strLabelFixed = "";
			// Sets the accelerator free for correct issuing of the message.
			int nIndex = strLabel.IndexOf("&");
			if (  nIndex != -1 )
			{
				strLabelFixed = strLabel.Remove(strLabel.IndexOf("&"),1);
			}

			// This allows to create elements with names using a C# keyword but
            // adding the prefix "@" to it.
            if (this is CSharpDialogEngine && (strIdentifierToBeChecked.StartsWith(@"@")))
			{
				strIdentifier = strIdentifierToBeChecked.Remove(0,1);
				if ( IsLanguageKeyword(strIdentifier) )
					return true;
			}
			
			// The empty check comes after the "@" strip, so a lone "@" is reported as an empty
			// name.
			if (strIdentifier == "")
			{
				m_Reporter.ErrorMessage("CreationalDialogs.strErrEmptyName", strLabelFixed);
				return false;
			}
			if ( ModelAssistantUtilities.CheckName(strIdentifier) == false )
			{
				m_Reporter.ErrorMessage("CreationalDialogs.strErrInvalidName", strLabelFixed, strIdentifier);
				return false;
			}
			if ( this.IsLanguageKeyword(strIdentifier) == true )
			{
				m_Reporter.ErrorMessage("CreationalDialogs.strErrIdentifierExpected", strLabelFixed, strIdentifier);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Checks whether the given delegate is a valid delegate in the model,
		/// or no delegate at all.
		/// </summary>
		/// <param name="strDelegateName">The delegate type to check.</param>
		/// <returns>True if the delegate is valid or the user wants to continue anyway; false otherwise.</returns>
		public bool IsValidDelegate(string strDelegateName)
		{
			try
			{
				// Gets the current UML model
				RMSModels modelsVector = null;
				IModelAction action = null;
				// Unlike FindUmlClass, a null action is not checked here; the resulting exception
				// is reported and the user is then asked whether to continue.
				action = Rte.Services.ModelActionManager.CreateAction();
				modelsVector = Rte.Services.RoseClient.Session.Models;
				action.Complete();
				action = null;
				if ( modelsVector == null )
				{
					return false;
				}
				// Gets all the UML models
				IEnumerator enumModels = modelsVector.GetEnumerator();
				RMSModel rModel = null;
				IRMSQuery rmsModelQuery = null;
				IUMLModel umlModel = null;
				while (enumModels.MoveNext())
				{
					rModel = (RMSModel)enumModels.Current;
					rmsModelQuery = (IRMSQuery) rModel;
					if ( rModel.Root is UMLModel )
					{
						umlModel = (IUMLModel) rModel.Root;
						if ( !umlModel.Name.Equals("ProfileModel") && !umlModel.Name.Equals("WorkspaceModel") )
						{
							IRMSElements rmsFoundClasses = null;
							// Delegate names are always resolved as qualified from each model
							// root, so a bare name only matches a delegate at the model's top
							// level.
							string strFullName = umlModel.Name + "::" + strDelegateName.Replace(".","::");
							rmsFoundClasses = rmsModelQuery.ResolveName(strFullName, true, (short) MappingConstants.umlClass);
							if ( rmsFoundClasses != null )
							{
								IEnumerator enumFoundClasses = rmsFoundClasses.GetEnumerator();
								while (enumFoundClasses.MoveNext())
								{
									IRMSElement rmsElementFound = (IRMSElement) enumFoundClasses.Current;
									IUMLClass umlClassFound = (IUMLClass) rmsElementFound;
									if ( umlClassFound.StereotypeName.Equals("delegate"))
                                    {
										return true;
                                    }
								}
							}
						}
					}
				}
			}
			catch ( System.Exception exc )
			{
				m_Reporter.Exception(exc);
			}

			// Delegate not found, message issued.
			if ( m_Reporter.Question("CSharpDialogAddEvent.strInfEventDelegate",strDelegateName) == DialogResult.Yes )
				return true;
			
			return false;
							
		}
		#endregion [ UML Validation Methods ]

		#region [ UML Handling Methods ]
        
        /// <summary>
		/// Sets the parameter type.
		/// </summary>
		/// <param name="umlParameter">The parameter to which to set the type</param>
		/// <param name="strType">The type of the parameter.</param>
		/// <returns>True if the parameter was set; false otherwise.</returns>
		public bool SetParameterType(IUMLParameter umlParameter, string strType)
		{
			if ( umlParameter == null )
				return false;

			return WriteProperty(umlParameter, "Parameter Type", strType);
		}

		/// <summary>
		/// Tells wheter a parameter is optional or not.
		/// </summary>
		/// <param name="umlParameter">The parameter to be checked.</param>
		/// <param name="bIsOptional">A bool that says whether the parameter will be optional or not.</param>
		/// <returns>True if the parameter was set properly; false otherwise.</returns>
        public bool SetParameterIsOptional(IUMLParameter umlParameter, bool bIsOptional)
        {
            if (umlParameter == null)
                return false;

            // The flag is stored as the text of bool.ToString, "True" or "False"; the other
            // modifier setters use the same form.
            return WriteProperty(umlParameter, "VB Parameter IsOptional", bIsOptional.ToString());
        }

		/// <summary>
		/// Sets the optional parameter initial value.
		/// </summary>
		/// <param name="umlParameter">The parameter to which to set its initial value.</param>
		/// <param name="strInitialValue">The initial value of the parameter.</param>
		/// <returns>True if the initial value was successfully written; False otherwise.</returns>
        public bool SetParameterInitialValue(IUMLParameter umlParameter, string strInitialValue)
        {
            if (umlParameter == null)
                return false;

            return WriteProperty(umlParameter, "VB Param InitialValue", strInitialValue);
        }

		/// <summary>
		/// Sets the access of the given delegate.
		/// </summary>
		/// <param name="umlClass">The delegate to which to sets its access.</param>
		/// <param name="strAccess">The access of the delegate.</param>
		/// <returns>True if the access was set; False otherwise.</returns>
        public bool SetDelegateAccess(IUMLClass umlClass, string strAccess)
		{
			if ( umlClass == null )
				return false;

			return WriteProperty(umlClass, "Class Access", strAccess);
		}

        /// <summary>
		/// Sets the access to the given event.
		/// </summary>
		/// <param name="umlElement">The event to which to sets its access.</param>
		/// <param name="strAccess">The access of the event.</param>
		/// <returns>True if the event's access was set; False otherwise.</returns>
		public bool SetEventAccess(IUMLElement umlElement, string strAccess)
		{
			// Null arguments are handled by WriteProperty, which returns false for them.
			return WriteProperty(umlElement, "Event Access", strAccess);
		}

        /// <summary>
        /// Sets the access to the given property.
        /// </summary>
        /// <param name="umlAttribute">The property to which to sets its access.</param>
        /// <param name="strAccess">The access of the property.</param>
        /// <returns>True if the property's access was set; false otherwise.</returns>
        public bool SetPropertyAccess(IUMLAttribute umlAttribute, string strAccess)
        {
            return WriteProperty(umlAttribute, "PropertyAccess", strAccess);
        }

		/// <summary>
		/// Sets the type of the given event.
		/// </summary>
		/// <param name="umlElement">The event to which to set its type.</param>
		/// <param name="strType">The type of the event.</param>
		/// <returns>True if the type was successfully written; False otherwise.</returns>
		public bool SetEventType(IUMLElement umlElement, string strType)
		{
            return WriteProperty(umlElement, "Event type", strType);
		}

		/// <summary>
		/// Sets the type of the given property.
		/// </summary>
		/// <param name="umlAttribute">The property to which to set its type.</param>
		/// <param name="strType">The type of the property.</param>
		/// <returns>True if the type was successfully written; False otherwise.</returns>
		public bool SetPropertyType(IUMLAttribute umlAttribute, string strType)
		{
            return WriteProperty(umlAttribute, "Attribute Type", strType);
		}

        /// <summary>
        /// Sets the type of a general attribute.
        /// </summary> 
        /// <param name="umlAttribute">The attribute to which to set the type</param>
        /// <param name="strType">The attribute type</param>
        /// <returns>True if the attribute type was successfully written; False otherwise.</returns>
        public bool SetAttributeType(IUMLAttribute umlAttribute, string strType)
        {
            if (umlAttribute == null)
                return false;
            try
            {
                // The type is set directly on the model element here, not through a named property
                // as for properties and events.
                umlAttribute.TypeExpression = strType;
            }
            catch (System.Exception exc)
            {
                this.m_Reporter.Exception(exc);
                return false;
            }
            return true;
        }

        /// <summary>
		/// Sets the attributes of the given delegate.
		/// </summary>
		/// <param name="umlClass">The delegate to which to set its attributes.</param>
		/// <param name="strAttributes">The attributes of the delgate.</param>
		/// <returns>True if the attributes were written correctly; False otherwise.</returns>
		public bool SetDelegateAttributes(IUMLClass umlClass, string strAttributes)
		{
			if ( umlClass == null )
				return false;

			return WriteProperty(umlClass, "Class Attributes", strAttributes);
		}

		/// <summary>
		/// Sets the attributes of the given event.
		/// </summary>
		/// <param name="umlElement">The event to which to set its attributes.</param>
		/// <param name="strAttributes">The attributes of the event.</param>
		/// <returns>True if the attributes were written correctly; False otherwise.</returns>
		public bool SetEventAttributes(IUMLElement umlElement, string strAttributes)
		{
            return WriteProperty(umlElement, "Event Attributes", strAttributes);
		}

		/// <summary>
		/// Sets the attributes of the given property.
		/// </summary>
		/// <param name="umlAttribute">The property to which to set its attributes.</param>
		/// <param name="strAttributes">The attributes of the event.</param>
		/// <returns>True if the attributes were written correctly; False otherwise.</returns>
		public bool SetPropertyAttributes(IUMLAttribute umlAttribute, string strAttributes)
		{
            return WriteProperty(umlAttribute, "UML Attributes", strAttributes);
		}

        /// <summary>
		/// Sets the attributes of the given element.
		/// </summary>
		/// <param name="umlElement">The element to which to set its attributes.</param>
		/// <param name="strAttributes">The attributes of the element.</param>
		/// <returns>True if the attributes were written correctly; False otherwise.</returns>
		public bool SetElementAttributes(IUMLElement umlElement, string strAttributes)
		{
			if ( umlElement == null )
				return false;
            try
            {
                // Attributes of general elements go through the profile mapping, not through a
                // named property.
                Rte.Profile.Mapping[umlElement] = strAttributes;
            }
            catch (System.Exception exc)
            {
                this.m_Reporter.Exception(exc);
                return false;
            }
            return true;
		}

		/// <summary>
		/// Sets the modifier extern in the given element.
		/// </summary>
		/// <param name="umlElement">The element to which to add the modifier.</param>
		/// <param name="bIsExtern">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierIsExtern(IUMLElement umlElement, bool bIsExtern)
		{
			if ( umlElement == null )
				return false;
            return WriteProperty(umlElement, "PropertyIsExtern", bIsExtern.ToString());
		}

        /// <summary>
		/// Sets the modifier extern in a UML Association element.
		/// </summary>
		/// <param name="umlElement">The UML Association to which to add the modifier.</param>
		/// <param name="bIsExtern">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierAssociationIsExtern(IUMLAssociation umlElement, bool bIsExtern)
		{
			if ( umlElement == null )
				return false;

            return WriteProperty(umlElement, "AssociationIsExtern", bIsExtern.ToString());
		}
		
		/// <summary>
		/// Sets the modifier unsafe for a class element.
		/// </summary>
		/// <param name="umlElement">The element to which to add the modifier.</param>
		/// <param name="bIsUnsafe">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierClassIsUnsafe(IUMLClassifier umlElement, bool bIsUnsafe)
		{
			if ( umlElement == null )
				return false;

            return WriteProperty(umlElement, "ClassIsUnsafe", bIsUnsafe.ToString());
		}

		/// <summary>
		/// Sets the modifier unsafe.
		/// </summary>
		/// <param name="umlElement">The element to which to add the modifier.</param>
		/// <param name="bIsUnsafe">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierIsUnsafe(IUMLElement umlElement, bool bIsUnsafe)
		{
			if ( umlElement == null )
				return false;

            return WriteProperty(umlElement, "AttributeIsUnsafe", bIsUnsafe.ToString());
		}

        /// <summary>
		/// Sets the modifier unsafe in a UML Association element.
		/// </summary>
		/// <param name="umlElement">The UML Association to which to add the modifier.</param>
		/// <param name="bIsUnsafe">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierAssociationIsUnsafe(IUMLAssociation umlElement, bool bIsUnsafe)
		{
			if ( umlElement == null )
				return false;

			return WriteProperty(umlElement, "AssociationIsUnsafe", bIsUnsafe.ToString());
		}

		/// <summary>
		/// Sets the modifier abstract for a class element.
		/// </summary>
		/// <param name="umlElement">The element to which to add the modifier.</param>
		/// <param name="bIsAbstract">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierClassIsAbstract(IUMLClass umlElement, bool bIsAbstract)
		{
			if ( umlElement == null )
				return false;

            return WriteProperty(umlElement, "Class Abstract", bIsAbstract.ToString());
		}

		/// <summary>
		/// Sets the modifier abstract.
		/// </summary>
		/// <param name="umlElement">The element to which to add the modifier.</param>
		/// <param name="bIsAbstract">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierIsAbstract(IUMLElement umlElement, bool bIsAbstract)
		{
			if ( umlElement == null )
				return false;

            return WriteProperty(umlElement, "PropertyIsAbstract", bIsAbstract.ToString());
		}

        /// <summary>
		/// Sets the modifier abstract in a UML Association element.
		/// </summary>
		/// <param name="umlElement">The UML Association to which to add the modifier.</param>
		/// <param name="bIsAbstract">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierAssociationIsAbstract(IUMLAssociation umlElement, bool bIsAbstract)
		{
			if ( umlElement == null )
				return false;

			return WriteProperty(umlElement, "AssociationIsAbstract", bIsAbstract.ToString());
		}

		/// <summary>
		/// Sets the modifier sealed for a class element.
		/// </summary>
		/// <param name="umlElement">The element to which to add the modifier.</param>
		/// <param name="bIsSealed">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierClassIsSealed(IUMLClass umlElement, bool bIsSealed)
		{
			if ( umlElement == null )
				return false;

			return WriteProperty(umlElement, "ClassIsSealed", bIsSealed.ToString());
		}

		/// <summary>
		/// Sets the modifier sealed.
		/// </summary>
		/// <param name="umlElement">The element to which to add the modifier.</param>
		/// <param name="bIsSealed">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierIsSealed(IUMLElement umlElement, bool bIsSealed)
		{
			if ( umlElement == null )
				return false;

            return WriteProperty(umlElement, "PropertyIsSealed", bIsSealed.ToString());
		}

        /// <summary>
		/// Sets the modifier sealed in a UML Association element.
		/// </summary>
		/// <param name="umlElement">The UML Association to which to add the modifier.</param>
		/// <param name="bIsSealed">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierAssociationIsSealed(IUMLAssociation umlElement, bool bIsSealed)
		{
			if ( umlElement == null )
				return false;

            return WriteProperty(umlElement, "AssociationIsSealed", bIsSealed.ToString());
		}

		/// <summary>
		/// Sets the modifier virtual.
		/// </summary>
		/// <param name="umlElement">The element to which to add the modifier.</param>
		/// <param name="bIsVurtual">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierIsVirtual(IUMLElement umlElement, bool bIsVurtual)
		{
			if ( umlElement == null )
				return false;

            return WriteProperty(umlElement, "PropertyIsVirtual", bIsVurtual.ToString());
		}

        /// <summary>
		/// Sets the modifier virtual in a UML Association element.
		/// </summary>
		/// <param name="umlElement">The UML Association to which to add the modifier.</param>
		/// <param name="bIsVurtual">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierAssociationIsVirtual(IUMLAssociation umlElement, bool bIsVurtual)
		{
			if ( umlElement == null )
				return false;

            return WriteProperty(umlElement, "AssociationIsVirtual", bIsVurtual.ToString());
		}
		
		/// <summary>
		/// Sets the modifier override.
		/// </summary>
		/// <param name="umlElement">The element to which to add the modifier.</param>
		/// <param name="bIsOverride">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierIsOverride(IUMLElement umlElement, bool bIsOverride)
		{
			if ( umlElement == null )
				return false;

            return WriteProperty(umlElement, "PropertyIsOverride", bIsOverride.ToString());
		}

        /// <summary>
		/// Sets the modifier override in a UML Association element.
		/// </summary>
		/// <param name="umlElement">The UML Association to which to add the modifier.</param>
		/// <param name="bIsOverride">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierAssociationIsOverride(IUMLAssociation umlElement, bool bIsOverride)
		{
			if ( umlElement == null )
				return false;

            return WriteProperty(umlElement, "AssociationIsOverride", bIsOverride.ToString());
		}

		/// <summary>
		/// Sets the modifier default.
		/// </summary>
		/// <param name="umlElement">The element to which to add the modifier.</param>
		/// <param name="bIsDefault">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierIsDefault(IUMLElement umlElement, bool bIsDefault)
		{
			if ( umlElement == null )
				return false;
            return WriteProperty(umlElement, "PropertyIsDefault", bIsDefault.ToString());
		}

		/// <summary>
		/// Sets the modifier new for a class element.
		/// </summary>
		/// <param name="umlElement">The element to which to add the modifier.</param>
		/// <param name="bIsNew">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierClassIsNew(IUMLClassifier umlElement, bool bIsNew)
		{
			if ( umlElement == null )
				return false;
            return WriteProperty(umlElement, "ClassIsNew", bIsNew.ToString());
		}
		
		/// <summary>
		/// Sets the modifier new.
		/// </summary>
		/// <param name="umlElement">The element to which to add the modifier.</param>
		/// <param name="bIsNew">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierIsNew(IUMLElement umlElement, bool bIsNew)
		{
			if ( umlElement == null )
				return false;

            // Classes get the class key here, so this and SetModifierClassIsNew write the same
            // property for a class.
            string strProp = "PropertyIsNew";
			if ( umlElement is IUMLClass )
                strProp = "ClassIsNew";
            
            return WriteProperty(umlElement, strProp, bIsNew.ToString());
		}

		/// <summary>
		/// Sets the modifier static.
		/// </summary>
		/// <param name="umlElement">The element to which to add the modifier.</param>
		/// <param name="bIsStatic">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierIsStatic(IUMLElement umlElement, bool bIsStatic)
		{
			if ( umlElement == null )
				return false;
            return WriteProperty(umlElement, "PropertyIsStatic", bIsStatic.ToString());
		}

        /// <summary>
		/// Sets the modifier new in a UML attribute element.
		/// </summary>
		/// <param name="umlAttribute">The element to which to add the modifier.</param>
		/// <param name="bIsNew">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierAttributeIsNew(IUMLAttribute umlAttribute, bool bIsNew)
		{
			if ( umlAttribute == null )
				return false;

			return WriteProperty(umlAttribute, "AttributeIsNew", bIsNew.ToString());
		}
		
		/// <summary>
		/// Sets the modifier static in a UML attribute element.
		/// </summary>
		/// <param name="umlAttribute">The element to which to add the modifier.</param>
		/// <param name="bIsStatic">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierAttributeIsStatic(IUMLAttribute umlAttribute, bool bIsStatic)
		{
			if ( umlAttribute == null )
				return false;

			return WriteProperty(umlAttribute, "AttributeIsStatic", bIsStatic.ToString());
		}

        /// <summary>
		/// Sets the modifier new in a UML association element.
		/// </summary>
		/// <param name="umlAssociation">The element to which to add the modifier.</param>
		/// <param name="bIsNew">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierAssociationIsNew(IUMLAssociation umlAssociation, bool bIsNew)
		{
			if ( umlAssociation == null )
				return false;

			return WriteProperty(umlAssociation, "AssociationIsNew", bIsNew.ToString());
		}
		
		/// <summary>
		/// Sets the modifier static in a UML association element.
		/// </summary>
		/// <param name="umlAssociation">The element to which to add the modifier.</param>
		/// <param name="bIsStatic">The value of the modifier.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetModifierAssociationIsStatic(IUMLAssociation umlAssociation, bool bIsStatic)
		{
			if ( umlAssociation == null )
				return false;

			return WriteProperty(umlAssociation, "AssociationIsStatic", bIsStatic.ToString());
		}

		/// <summary>
		/// Adds or removes a raw modifier.
		/// </summary>
		/// <param name="umlElement">The element to which to set/unset the raw modifier.</param>
		/// <param name="strModifier">The modifier to remove.</param>
		/// <param name="bPresent">A flag indicating whether the modifier is present or not.</param>
		/// <returns>True if successful; false otherwise.</returns>
		public bool SetRawModifier(IUMLElement umlElement, string strModifier, bool bPresent)
		{
            if (umlElement == null)
                return false;
            try
            {
                // The modifiers are held as one space-separated string; removal cuts the first
                // substring match plus one following separator when one exists, so removing "new"
                // from "new static" leaves "static". A plain substring search also matches inside
                // longer words, so "new" is found within a list holding only "renew".
                string strModifierList = Rte.Profile.Mapping.get_Modifiers(umlElement);
                if (!bPresent)
                {
                    int nIndex = strModifierList.IndexOf(strModifier);
                    if (nIndex > -1)
                    {
                        int nRemovedAmount = strModifier.Length;
                        // The extra character is taken only when text follows the match; for a
                        // modifier at the end of the list, such as "static" in "new static",
                        // nothing follows it, and the space before it stays, leaving "new ".
                        if (nIndex + nRemovedAmount < strModifierList.Length)
                        {
                            nRemovedAmount++;
                        }
                        strModifierList = strModifierList.Remove(nIndex, nRemovedAmount);
                    }
                }
                else
                {
                    // Adding is idempotent: the modifier is appended only when no substring match
                    // exists, with a single space separator unless the list is empty, so adding
                    // "sealed" to "new" gives "new sealed".
                    if (strModifierList.IndexOf(strModifier) == -1)
                    {
                        if (strModifierList != "")
                            strModifierList += " ";
                        strModifierList += strModifier;
                    }
                }
                Rte.Profile.Mapping.set_Modifiers(umlElement, strModifierList);
            }
            catch (System.Exception exc)
            {
                m_Reporter.Exception(exc);
                return false;
            }
            return true;
        }


        /// <summary>
        /// For each interface in the given package, creates the corresponding methods in the given class,
        /// so they can be implemented.
        /// </summary>
        /// <param name="pClass">The UML class where the methods are going to be placed.</param>
        /// <param name="pInterfaces">The interfaces which are going to be iterated.</param>
        internal void ImplementInterfacesInClass(IUMLClass pClass, RMSElements pInterfaces)
        {
            // Each item must be an interface; any other element makes the cast throw, and nothing
            // here catches it.
            int nInterfaces = pInterfaces.Count;
            IEnumerator enumInterfaces = pInterfaces.GetEnumerator();
            while (enumInterfaces.MoveNext())
            {
                // Interfaces are implemented in enumeration order, each one fully before the next.
                IUMLInterface interface_ = (IUMLInterface)enumInterfaces.Current;
                intfUtil.ImplementInterfaceInClass(pClass, interface_);
            }
        }

        /// <summary>
        /// Makes the classifier a specialization of the base, through a generalization to it.
        /// </summary>
        internal void CreateGeneralization(IUMLClassifier umlClassifier, IUMLClassifier baseClassifier)
        {
            ((IUMLGeneralization)umlClassifier.GetRelationshipCollection().CreateElementByKindAt((short)RTE_UML_METAMODEL_ELEMENT.RTE_MM_UML_GENERALIZATION, 0)).To = baseClassifier;
        }
		#endregion[ UML Handling Methods ]

	}
}
