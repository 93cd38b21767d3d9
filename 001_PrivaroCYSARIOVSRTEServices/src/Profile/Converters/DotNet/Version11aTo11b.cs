/*
 * Moves a .NET profile from 1.1a to 1.1b in two passes. First it copies the 'BaseName' tag
 * definition into the 'RTE Proxy' set. It then walks the model, rewriting BaseName, Ancestor and
 * AncestorSignature on every generalization and realization. Second, it queries for types tied to
 * association ends named 'event' or 'property'. For each one whose .Net LanguageModifiers contain
 * 'static', it strips that word and gives the attribute, and the operations its dependencies point
 * to, classifier scope.
 */
using UML70INTERFACELib;
using RMSLib;

namespace Privaro.CYSARIO.VSRTE.Services.Profile.Converters.DotNet
{
	class Version11aTo11b : IProfileVersionConverter
	{
		IRMSClipManager _clipManager;
		IUMLProfile _profile;
		IUMLProfile _referenceProfile;
		IRMSClient _client;

		public Version11aTo11b()
		{ }

		#region IProfileVersionConverter Members

		public void ConvertProfile(IUMLProfile profile, IUMLProfile referenceProfile, 
			bool isAppDataProfile, IRMSClient client)
		{
			_profile = profile;
			_referenceProfile = referenceProfile;
			_client = client;
			_clipManager = ((IRMSSession)client.Session).Server.ClipManager;
			
			AddBaseNameTaggedValueDef();
			ModifyPropertyOrEventTypes();
		}

		public string FromVersion
		{
			get { return "1.1a"; }
		}

		public string ToVersion
		{
			get { return "1.1b"; }
		}

		#endregion

		void AddBaseNameTaggedValueDef(){
			ProfileUtility.CopyTagDefinition(
				"BaseName", "RTE Proxy",
				_referenceProfile, _profile, _clipManager);
			// TraverseModel calls UpdateBaseNameTV for each element reached from the model root.
			ProfileUtility.TraverseModel((_profile.GetModel() as IRMSElement), 
				new ProfileUtility.TraverseModelCB(UpdateBaseNameTV));
		}

		/// <summary>
		/// Only generalizations and realizations change; every other kind falls through to return
		/// true. The base name comes from the resolved target classifier, or, if resolving or
		/// naming throws, from the reference's target name. Worked: base 'Sys.Obj' gives
		/// 'Name:Sys.Obj' (12 characters), so '12 Name:Sys.Obj' is appended to the existing
		/// Ancestor text, and a source named 'A.B' gives the signature '[Base]A.B.Sys-Obj'.
		/// </summary>
		private bool UpdateBaseNameTV(IRMSElement rmsElement){
			UML70INTERFACELib.UMLLanguageElementKind lek = (UML70INTERFACELib.UMLLanguageElementKind) rmsElement.LanguageElementKind;
			if(lek == UML70INTERFACELib.UMLLanguageElementKind.Generalization || lek == UML70INTERFACELib.UMLLanguageElementKind.Realization){
				IUMLDirectedRelationship dirrel = rmsElement as IUMLDirectedRelationship;
				string baseName;
				try{
					IUMLClassifier baseClass = dirrel.ResolveNonOwningEnd() as IUMLClassifier;
					baseName = SignatureName(baseClass);
				} 
				catch{ baseName = HopeAllPackageNamesAreNamespaceNames(((IRMSReference)dirrel.NonOwningEnd).TargetName); }
				string Ancestor = dirrel.GetTaggedValueAsString(_profile.Name, "Ancestor");
				string sNamespace = "Name:" + baseName;
				Ancestor += sNamespace.Length.ToString() + " " + sNamespace;

				IUMLClassifier from = dirrel.From as IUMLClassifier;
				string fromName = SignatureName(from);
				string ancestorSignature = "[Base]" + fromName + "." + baseName.Replace('.','-');

				dirrel.SetTaggedValueFromString(_profile.Name, "BaseName", baseName);
				dirrel.SetTaggedValueFromString(_profile.Name, "Ancestor", Ancestor);
				dirrel.SetTaggedValueFromString(_profile.Name, "AncestorSignature", ancestorSignature);
			}
			return true;
		}

		/// <summary>
		/// Builds a dotted name by walking up containers. Classifier names are prepended unless
		/// their stereotype is 'utility', package names only when the stereotype is 'namespace',
		/// and other containers are passed over. Example: class C nested in class O inside a
		/// 'namespace' package N yields 'N.O.C'.
		/// </summary>
		private string SignatureName(IUMLClassifier cls){
			string fqn = cls.Name;
			IUMLNamedModelElement container = cls.GetContainer() as IUMLNamedModelElement;
			do{
				if(container is IUMLClassifier)	{
					if (container.StereotypeName != "utility")
						fqn = container.Name +"."+ fqn;
				}
				else if(container is IUMLPackage && container.StereotypeName == "namespace"){
						fqn = container.Name+"."+fqn;
				}

				container = container.GetContainer() as IUMLNamedModelElement;
			} while(container != null);
			return fqn;
		}

		private string HopeAllPackageNamesAreNamespaceNames(string FQN){
			// Example: 'Model::Pkg::Class' becomes 'Model:Pkg:Class' and splits into three parts;
			// the parts after the first join to 'Pkg.Class'. A single-segment name yields an empty
			// string.
			string s = FQN.Replace("::",":");
			string[] fqn = s.Split(':');
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// skip the first one because it is the model
			for(int i = 1; i < fqn.GetLength(0);i++){
				if(i > 1)
					sb.Append('.');
				sb.Append(fqn[i]);
			}
			return sb.ToString();
		}

		void ModifyPropertyOrEventTypes(){
			IRMSQuery query = (IRMSQuery)_profile.GetModel();
			// The selector matches Type elements and their subkinds; its filter is the Or of the
			// 'event' and 'property' association-end conditions built below.
			RMSSlotSelector typeSelector = query.CreateSlotSelector(RMSSlotSelectorKind.Here, -1);
			typeSelector.MatchTargetElementType((short) UML70INTERFACELib.UMLLanguageElementKind.Type, RMSTypeRelationKind.Subkind, false);
			IRMSElements eventsAndProperties = new RMSElementsClass();

			RMSSlotCondition condition1 = new RMSSlotConditionClass();
			RMSSlotCondition condition2 = new RMSSlotConditionClass();

			RMSSession rmsSession = _profile.GetRMSModel().Session as RMSSession;
			RMSLanguage rmsLanguage = ((IRMSServer)((IRMSSession)rmsSession).Server).GetModelingLanguage("UML 7.0");

			condition1.Initialize(rmsLanguage,
				(short) UML70INTERFACELib.UMLLanguageElementKind.AssociationEnd, 
				RMSSlotConditionKind.WhoseName, false, "event");

			condition2.Initialize( rmsLanguage,
				(short)UML70INTERFACELib.UMLLanguageElementKind.AssociationEnd,
				RMSSlotConditionKind.WhoseName, false, "property");

			condition1.MatchReferenceNameValue( "event", false, true);
			condition1.CollectionMatchPolicy = RMSCollectionMatchPolicy.MatchAnyElement;
			condition2.MatchReferenceNameValue( "property", false, true);
			condition2.CollectionMatchPolicy = RMSCollectionMatchPolicy.MatchAnyElement;

			typeSelector.Filter = condition1.QueryClause.Or( condition2.QueryClause);
			eventsAndProperties = query.SelectElements(typeSelector);
			IUMLAttribute prop;
			IUMLTaggedValue modifiers;
			string sModifiers;
			Privaro.CYSARIO.VSRTE.Services.Utils.RteRegExp re;
			IUMLOperation operation;
			foreach(IUMLAttribute prop1 in eventsAndProperties){
				prop = prop1 as IUMLAttribute; // for some reason it doesnt work unless we are explicit
				modifiers = prop.GetTaggedValue(".Net","LanguageModifiers");
 				sModifiers = modifiers.GetValueAsString();
				// Example: 'public static readonly' matches; the pattern removes 'static' with its
				// trailing spaces, giving 'public readonly' before Trim.
				if(sModifiers.IndexOf("static") > -1){
					re = new Privaro.CYSARIO.VSRTE.Services.Utils.RteRegExp();
					re.Pattern = "static[ ]*";
					sModifiers = re.Replace(sModifiers,"");
					prop.OwnerScope = UMLScopeKindType.ukScopeClassifier;
					// get rid of static, and set property's scope to static.
					prop.SetTaggedValueFromString(".Net", "LanguageModifiers", sModifiers.Trim());
					// Each operation reached through the attribute's dependencies gets the same
					// classifier scope; dependencies to other kinds are skipped.
					foreach(IUMLDependency dep in (IRMSElements)prop.GetDependencies()){
						if(dep.To is IUMLOperation){
							operation = (IUMLOperation)dep.To;
							operation.OwnerScope = UMLScopeKindType.ukScopeClassifier;
						}
					}
				}
			}
		}
	}
}
