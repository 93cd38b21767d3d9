/*
 * Turns a VB.NET type name written in source into a reference element, looked up in the project's
 * type database from the point of view of a given type. ResolveName cleans the input and checks
 * built-in keywords for names without a dot, then hands off to qualified or unqualified lookup.
 * Qualified names are split at the last dot and the prefix is resolved recursively. Unqualified
 * names are searched through enclosing types, enclosing namespaces, the file's import aliases and
 * imports, and then the project-level ones. Inner steps signal failure or ambiguity by throwing
 * NameResolutionException, which ResolveName catches and traces before returning an InvalidRef.
 */
using System;
using System.Collections;
using System.Text;

using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

using Privaro.CYSARIO.VSRTE.TypeServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems
{
  /// <summary>
  /// AutoDual exposes the public members to COM through a generated dual interface, registered
  /// under the fixed GUID below.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterface( System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
  [System.Runtime.InteropServices.Guid("54A57A8B-9169-4fac-AFFA-BF5DF3369ED4")]
  public class VBNameResolver : INameResolver
  {
    public VBNameResolver(ProjectElement projectElement)
    {
      _projectElement = projectElement;

      // Keys are lower case because ResolveKeyword lowercases its input before the lookup, so
      // "Integer" and "INTEGER" both map to System.Int32.
      _keywordMap = new Hashtable();
      _keywordMap.Add("boolean", "System.Boolean");
      _keywordMap.Add("byte", "System.Byte");
      _keywordMap.Add("char", "System.Char");
      _keywordMap.Add("date", "System.DateTime");
      _keywordMap.Add("decimal", "System.Decimal");
      _keywordMap.Add("double", "System.Double");
      _keywordMap.Add("integer", "System.Int32");
      _keywordMap.Add("long", "System.Int64");
      _keywordMap.Add("object", "System.Object");
      _keywordMap.Add("short", "System.Int16");
      _keywordMap.Add("single", "System.Single");
      _keywordMap.Add("string", "System.String");
      _keywordMap.Add("variant", "System.Object");
    }

    /// <summary>
    /// A match found by either phase is returned as is. A null result or any exception from the
    /// inner phases ends in a trace message and a new InvalidRef, so this method does not hand back
    /// null. The keyword check runs only for unqualified names, so "System.String" skips it and
    /// goes through namespace lookup instead.
    /// </summary>
    public ReferenceElement ResolveName(string name, LangType context)
    {
      string fixedName = "";

      try
      {
        fixedName = FixupInput(name);
        
        if(! IsQualified(fixedName) )
        {
          // String was not qualified
          // Is it a keyword?
          ReferenceElement resolvedKeyword = ResolveKeyword(fixedName);
          if(resolvedKeyword != null) 
          {
            context.ReportTrace( "NameResolver: resolved keyword " + fixedName + " as " + resolvedKeyword.ToString() );
            return resolvedKeyword; 
          }
        }
        
        ReferenceElement resolved = InternalResolveName(fixedName, context);

        if( resolved != null ) 
        {
          context.ReportTrace("NameResolver: resolved " + resolved.ToString());
          return resolved;
        }
        else
        {
          context.ReportTrace( "NameResolver: failed to resolve " + fixedName + " in " + context.ToString() );
        }

      }
      catch( Exception ex )
      {        
        context.ReportTrace( "NameResolver: failed to resolve " + fixedName + " in " + context.ToString(), ex );
      }

      return new InvalidRef();
     
    }

    /// <summary>
    /// Read through _projectElement on every access, so lookups use whatever database the project
    /// element holds at that moment.
    /// </summary>
    private ProjectTypeDatabase TypeDatabase
    {
      get { return _projectElement.TypeDatabase; }
    }

    /// <summary>
    /// Shared by ResolveName and by ResolveQualifiedName, which calls it recursively for each
    /// prefix; both branches either return a reference or throw.
    /// </summary>
    private ReferenceElement InternalResolveName(string name, LangType context) 
    {
      if( IsQualified(name) ) 
      {
        return ResolveQualifiedName(name, context);
      }
      else
      {
        return ResolveUnqualifiedName(name, context);
      }
    }

    /// <summary>
    /// A dot at index 0 does not count, so ".Foo" is treated as unqualified, while "A.B" (dot at
    /// index 1) is qualified.
    /// </summary>
    private bool IsQualified(string name) 
    {
      return name.IndexOf('.') > 0;
    }

    /// <summary>
    /// Everything from the first '(' onward is dropped and every bracket anywhere is removed, so
    /// "List(Of Integer)" becomes "List" and "[String]" becomes "String".
    /// </summary>
    private string FixupInput(string rawName)
    {
      string cookedName;

      // Strip off any argument list on the name
      int offset = rawName.IndexOf('(');
      if(offset != -1) 
      {
        cookedName = rawName.Substring(0, offset);
      }
      else 
      {
        cookedName = rawName;
      }

      // Remove [] around keywords
      cookedName = cookedName.Replace("[", ""); 
      cookedName = cookedName.Replace("]", "");

      return cookedName;

    }

    /// <summary>
    /// Returns null for any name not in the table, which lets ResolveName fall through to normal
    /// lookup; a hit becomes a CLR type reference through the type database.
    /// </summary>
    private ReferenceElement ResolveKeyword(string name)
    {
      string lowercaseName = name.ToLower();
      string clrName = (string) _keywordMap[lowercaseName];

      if(clrName == null)
      {
        return null;
      }

      return TypeDatabase.GetCLRTypeRef(clrName);
    }

    /// <summary>
    /// For "A.B.C" the prefix "A.B" is resolved first, which in turn recurses on "A" through
    /// unqualified lookup, and then "C" is searched inside whatever "A.B" turned out to be. A type
    /// prefix is searched only for nested types. If none matches, the break leaves
    /// resolvedNamespace null and the method ends at the Q.4 throw.
    /// </summary>
    private ReferenceElement ResolveQualifiedName(string name, LangType context) 
    {
      string prefix = GetPrefix(name);            
      string suffix = GetSuffix(name);

      ReferenceElement prefixRef = InternalResolveName(prefix, context);

      if(prefixRef == null) 
      {
        throw new NameResolutionException("Q.2", "Failed to resolve prefix " + name ) ;
      }
      
      switch( prefixRef.Kind )
      {
        case ReferenceElementKind.LangType:
        {
          LangType prefixType = (LangType)prefixRef.Unwrap;
          LangType nestedType = prefixType.GetNestedType(suffix, true);      
          if( nestedType != null )
          {
            return new LangTypeRef(nestedType);
          }      
          break;
        }
        case ReferenceElementKind.CLRType:
        {
          CLRTypeWrapper prefixCLRType = (CLRTypeWrapper)prefixRef.Unwrap;

          CLRTypeWrapper nestedCLRType = prefixCLRType.GetNestedType(suffix, true);
          if( nestedCLRType != null) 
          {
            return new CLRTypeRef(nestedCLRType);
          }
          break;
        }
        case ReferenceElementKind.DTEType:
        {        
          try 
          {
            EnvDTE.CodeType prefixType = (EnvDTE.CodeType)prefixRef.Unwrap;

            // Implement special case: inside of a class, need to look up inside the class being used as a name.
            for(int j = 1; j <= prefixType.Members.Count; j++) 
            {            
              EnvDTE.CodeType nestedType = prefixType.Members.Item(j) as EnvDTE.CodeType;
              if(nestedType != null && String.Compare(nestedType.Name, suffix, true) == 0) 
              {
                return new DTETypeRef(nestedType);
              }
            }
          }
          catch(Exception ex) 
          {
            // A COM failure while walking the members is reported as a bug rather than rethrown,
            // and resolution then goes on to the final Q.4 throw.
            context.ReportBug(ex);
          }
          break;
        }
      }

      SemanticNamespace resolvedNamespace = null;

      if( prefixRef.Kind == ReferenceElementKind.Namespace ) 
      {
        // Prefix is the namespace so we can look inside
        resolvedNamespace = (SemanticNamespace)prefixRef.Unwrap;
       
        // Inside a namespace the lookup order is language types, CLR types, DTE types and then
        // child namespaces; the first kind that matches wins, even when a later kind would also
        // match.
        LangType foundLangType = resolvedNamespace.GetLangType(suffix);
        if(foundLangType != null)
        {
          return new LangTypeRef(foundLangType);
        }
        
        CLRTypeWrapper foundCLRType = resolvedNamespace.GetCLRType(suffix);
        
        if(foundCLRType != null )
        {
          return new CLRTypeRef(foundCLRType);
        }
        
        EnvDTE.CodeType foundDTEType = resolvedNamespace.GetDTEType(suffix);
        
        if( foundDTEType != null )
        {
          return new DTETypeRef(foundDTEType);
        }
       
        SemanticNamespace foundNamespace = resolvedNamespace.GetNamespace(suffix);
        if(foundNamespace != null) 
        {
          return new NamespaceRef(foundNamespace);
        }        
      }
      
      // Reached only when the prefix was a namespace and none of the direct lookups matched, so
      // for "N.T" a type T nested in a module of namespace N is accepted.
      if( resolvedNamespace != null ) 
      {
        // Otherwise, search for the LangType name in all of the modules in the namespace        
        LangType foundLangType = null;
        try 
        {           
          foundLangType = FindModuleNestedType(suffix, resolvedNamespace);
        } 
        catch( NameResolutionException ) 
        {
          // The helper's duplicate exception is replaced by one with code Q.3 that names the
          // namespace.
          throw new NameResolutionException("Q.3", "A type named " + suffix + 
              " was found in multiple modules in namespace " + prefix);
        }
          
        if(foundLangType != null) 
        {
          return new LangTypeRef(foundLangType);
        }
      }

      // Everything failed, so give up
      throw new NameResolutionException ("Q.4", "Failed to resolve " + suffix + " in " + prefix ) ;
    }

    /// <summary>
    /// Callers pass only qualified names, so lastDot is at least 1; "System.Collections.Hashtable"
    /// gives the prefix "System.Collections" and the suffix "Hashtable".
    /// </summary>
    private string GetPrefix(string qualifiedName) 
    {
      // Return everything up until the last dot
      int lastDot = qualifiedName.LastIndexOf('.');
      return qualifiedName.Substring(0, lastDot);
    }

    private string GetSuffix(string qualifiedName) 
    {
      // Return everything after the last dot
      int lastDot = qualifiedName.LastIndexOf('.');
      return qualifiedName.Substring(lastDot + 1);
    }

    /// <summary>
    /// The phases run in a fixed order and the first hit wins. First the context type and each
    /// enclosing type are checked for nested types. Next come the namespace of the outermost type
    /// and each parent namespace, then the file's aliases and imports, then the project-wide
    /// aliases and imports. A miss in every phase throws UQ.7 rather than returning null.
    /// </summary>
    private ReferenceElement ResolveUnqualifiedName(string name, LangType context) 
    {
      // Walk up the stack of enclosing types, checking their nested types for the name

      LangType currentContext = context;
      bool reachedRoot = false;

      while(! reachedRoot ) 
      {
        LangType found = currentContext.GetNestedType(name, true);
        if( found != null ) 
        {
          return new LangTypeRef(found);
        }
        if( currentContext.IsNestedType ) 
        {
          currentContext = currentContext.EnclosingType;
        }
        else 
        {
          reachedRoot = true;
        }
      }

      // currentContext is now the outermost enclosing type, so the namespace walk starts at the
      // namespace that contains it and climbs through Parent until it reaches null.
      SemanticNamespace context_ns = TypeDatabase.GetNamespaceOf(currentContext);
      while(context_ns != null) 
      {
        // Check current namespace for LangTypes
        LangType langTypeMatch = context_ns.GetLangType(name);
        if(langTypeMatch != null) 
        {
          return new LangTypeRef(langTypeMatch);
        }
        
        // Check current namespace for CLRTypes
        CLRTypeWrapper clrTypeMatch = context_ns.GetCLRType(name);
        if(clrTypeMatch != null) 
        {
          return new CLRTypeRef(clrTypeMatch);
        }
        
        // Check current namespace for DTETypes
        EnvDTE.CodeType dteTypeMatch = context_ns.GetDTEType(name);
        if(dteTypeMatch != null) 
        {
          return new DTETypeRef(dteTypeMatch);
        }

        // Check current namespace for namespaces
        SemanticNamespace namespaceMatch = context_ns.GetNamespace(name);
        if(namespaceMatch != null) 
        {
          return new NamespaceRef(namespaceMatch);
        }        

        // Finally, check if any modules in the namespace contain type names
        LangType moduleTypeMatch = null;
        try 
        {           
          moduleTypeMatch = FindModuleNestedType(name, context_ns);
        } 
        catch( NameResolutionException ) 
        {
          // Ambiguity among modules stops the whole search at this namespace level instead of
          // moving on to parent namespaces.
          throw new NameResolutionException("UQ.2b", "A type named " + name + 
              " was found in multiple modules in namespace " + context_ns.FullName);
        }
          
        if(moduleTypeMatch != null) 
        {
          return new LangTypeRef(moduleTypeMatch);
        }

        context_ns = context_ns.Parent;
      }
      
      // Can't find in namespace, maybe it's aliased?
      LangCompUnit compUnit = context.CompUnit;

      // Phase 3: check the file's import aliases
      ReferenceElement match = ResolveUnqualifiedNameInImportAliases(name, context, compUnit);
      if(match != null) 
      {
        return match;
      }

      // Phase 4: check the file's imports
      match = ResolveUnqualifiedNameInImports(name, context, compUnit, '4');
      if(match != null) 
      {
        return match;
      }

      // Get the project-level imports
      compUnit = ((SourceFileElement)context.ProjectElement.ImportsElement).CompUnit;

      // Phase 5: check project-level import aliases
      match = ResolveUnqualifiedNameInImportAliases(name, context, compUnit);
      if(match != null) 
      {
        return match;
      }

      // Phase 6: check project-level imports
      match = ResolveUnqualifiedNameInImports(name, context, compUnit, '6');
      if( match != null ) 
      {
        return match;
      }      

      // Everything failed, so give up
      throw new NameResolutionException ("UQ.7", "Failed to resolve " + name ) ;
    }

    /// <summary>
    /// Alias names match case-insensitively. The alias target is then looked up as a full name,
    /// trying language type, CLR type, DTE type and namespace in that order. An alias whose name
    /// matches but whose target finds nothing does not end the loop, so a later alias with the same
    /// name can still match. Null means no alias resolved.
    /// </summary>
    private ReferenceElement ResolveUnqualifiedNameInImportAliases(string name, LangType context, LangCompUnit aliasCompUnit)
    {
      // Walk list of aliases for aliased types, namespaces        
      foreach(LangUsingAlias alias in aliasCompUnit.ImportAliases ) 
      {
        if( String.Compare(alias.Name, name, true ) == 0 ) 
        {
          LangType foundLangType = TypeDatabase.FindLangType(alias.AliasFor);
          
          if( foundLangType != null )
          {
            return new LangTypeRef(foundLangType);
          }
          
          CLRTypeWrapper foundCLRType = TypeDatabase.FindCLRTypeWrapper(alias.AliasFor);
          if(foundCLRType != null) 
          {
            return new CLRTypeRef(foundCLRType);
          }

          EnvDTE.CodeType foundDTEType = TypeDatabase.FindDTEType(alias.AliasFor);
          if(foundDTEType != null) 
          {
            return new DTETypeRef(foundDTEType);
          }
          
          SemanticNamespace foundNamespace = TypeDatabase.GetNamespace(alias.AliasFor);
          if(foundNamespace != null) 
          {
            return new NamespaceRef(foundNamespace);
          }
        }
      }

      return null;
    }

    /// <summary>
    /// Each import is joined with the name, e.g. import "System.IO" and name "File" give
    /// "System.IO.File". Every kind of match from every import is collected rather than stopping at
    /// the first. Exactly one hit is returned. Two or more hits, even two kinds of match under a
    /// single import, throw with code UQ.4a or UQ.6a and list them all. Only when there is no
    /// direct hit does the second pass search the modules of the imported namespaces.
    /// </summary>
    private ReferenceElement ResolveUnqualifiedNameInImports(string name, LangType context, LangCompUnit importCompUnit, char phaseNum) 
    {
      // Check list of imports for library with a type or namespace that matches
      ArrayList results = new ArrayList();

      foreach( LangUsingStatement use in importCompUnit.Imports ) 
      {
        string qualifiedName = use.Name + "." + name;

        LangType foundLangType = TypeDatabase.FindLangType(qualifiedName);
        if( foundLangType != null )
        {
          results.Add(new LangTypeRef(foundLangType));
        }
        
        CLRTypeWrapper foundCLRType = TypeDatabase.FindCLRTypeWrapper(qualifiedName);
        if(foundCLRType != null) 
        {
          results.Add(new CLRTypeRef(foundCLRType));
        }

        EnvDTE.CodeType foundDTEType = TypeDatabase.FindDTEType(qualifiedName);
        if(foundDTEType != null) 
        {
          results.Add(new DTETypeRef(foundDTEType));
        }
        
        SemanticNamespace foundNamespace = TypeDatabase.GetNamespace(qualifiedName);
        if(foundNamespace != null) 
        {
          results.Add(new NamespaceRef(foundNamespace));
        }
      }

      if(results.Count == 1)
      {
        ReferenceElement uniqueResult = (ReferenceElement)results[0];
        return uniqueResult;
      }
      else if(results.Count > 1)
      {
        StringBuilder str = new StringBuilder("{ ");
        foreach(ReferenceElement result in results)
        {
          str.Append(result.ToString() + ", ");
        }
        str.Append(" }");

        throw new NameResolutionException ("UQ." + phaseNum + "a", "An item named " + name + 
          " was found in multiple imports. " + str.ToString());
      }

      // Else, check imports for a module with a type that matches
      LangType foundMatch = null;
      foreach( LangUsingStatement use in importCompUnit.Imports ) 
      {
        SemanticNamespace importedNamespace = TypeDatabase.GetNamespace(use.Name);
        // Imports that do not name a known namespace are left out of the module search.
        if( importedNamespace == null )
        {
          continue;
        }

        LangType moduleTypeMatch = null;
        try 
        {
          moduleTypeMatch = FindModuleNestedType(name, importedNamespace);

          if( moduleTypeMatch != null ) 
          {
            if( foundMatch == null ) 
            {
              foundMatch = moduleTypeMatch;
            }
            else 
            {
              // The same type name was found in more than one module
              throw new NameResolutionException("?", "Resolved duplicate type name in modules!");
            }
          }
        } 
        catch( NameResolutionException ) 
        {
          // A duplicate across two imported namespaces and one inside a single namespace (thrown
          // by FindModuleNestedType) both land here and are rethrown with code UQ.4b or UQ.6b.
          throw new NameResolutionException("UQ." + phaseNum + "b", "A type named " + name + 
              " was found in multiple modules in imports." );          
        }
      }

      if(foundMatch != null) 
      {
        return new LangTypeRef(foundMatch);
      }
      else 
      {
        return null;
      }
    }

    /// <summary>
    /// Only types that are modules are searched for a nested type of the given name. The whole
    /// namespace is scanned, so a second match in another module throws instead of the first being
    /// returned. Returns null when no module holds such a type.
    /// </summary>
    private LangType FindModuleNestedType(string typeName, SemanticNamespace searchNamespace) 
    {
      LangType foundMatch = null;

      foreach(LangType defType in searchNamespace.GetLangTypes() ) 
      {
        LangModule defModule = defType as LangModule;
        if( defModule != null ) 
        {
          LangType lookupType = defModule.GetNestedType(typeName, true);
          if( lookupType != null ) 
          {
            if( foundMatch == null ) 
            {
              foundMatch = lookupType;
            }
            else 
            {
              // The same type name was found in more than one module
              throw new NameResolutionException("?", "Resolved duplicate type name in modules!");
            }
          }
        }
      }
      return foundMatch;
    }

    private ProjectElement _projectElement;
    /// <summary>
    /// Maps lower-case VB keywords to the CLR full type names that ResolveKeyword passes to the
    /// type database.
    /// </summary>
    private Hashtable _keywordMap;
  }
}
