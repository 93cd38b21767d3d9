/*
 * Builds ordered lists of profile version converters by creating instances of the classes named in
 * fixed string tables. It then returns the chain of converters that upgrades a profile from one
 * version to another. The constructor fills one list per supported profile name, and GetConverters
 * picks a list by the profile's name and walks it to build a contiguous chain. A missing type at
 * construction, or a target version the chain can't reach, ends in an exception, so a caller gets
 * a complete chain or nothing.
 */
namespace Privaro.CYSARIO.VSRTE.Services.Profile.Converters
{
	using System;
	using System.Collections;
	using System.Reflection;
	using RMSLib;
	using UML70INTERFACELib;

	/// <summary>
	/// Summary description for ConverterMap.
	/// </summary>
	internal class ConverterMap
	{
		//
		// Constructors
		//
		public ConverterMap(IRMSClient client)
		{
			this._client = client;
			this._dotNetConverterList = new ArrayList();
			this._userPreferencesConverterList = new ArrayList();
			// Both lists are filled here, once per map, so every named converter class is loaded
			// and created up front. A bad name in either table makes the constructor throw.
			BuildConverterLists();
		}

		//
		// Methods
		//
		public IProfileVersionConverter[] GetConverters(IUMLProfile profile, string fromVersion, string toVersion)
		{
			IProfileVersionConverter[] result = null;
			if(profile.Name != null)
			{
				// Only these two exact names have converter lists. Any other name leaves result
				// null and reaches the exception below.
				switch (profile.Name)
				{
					case ".Net":
						result = GetConverters(fromVersion, toVersion, this._dotNetConverterList);
						break;
					case "RTEUserPreferences":
						result = GetConverters(fromVersion, toVersion, this._userPreferencesConverterList);
						break;
				}
			}
			// A null result covers both an unknown profile name and a list with no chain from
			// fromVersion to toVersion.
			if (result == null)
			{
				throw new Exception(
					"Could not find profile converter for profile=" + profile.Name + 
					" from version=" + fromVersion +
					" to version=" + toVersion);
			}

			if (ProfileUtility.IsTraceEnabled)
			{
				ProfileUtility.Trace("Converters for '" + fromVersion + "' to '" + toVersion + "'");
				foreach (IProfileVersionConverter converter in result)
				{
					ProfileUtility.Trace("    " + converter);
				}
			}

			return result;
		}
		//
		// Private Methods
		//
		private void BuildConverterLists()
		{
			foreach(string className  in Converters.DotNetConverters)
			{	
				this._dotNetConverterList.Add(GetConverter(className));
			}

			foreach(string className  in Converters.UserPreferencesConverters)
			{	
				this._userPreferencesConverterList.Add(GetConverter(className));
			}

			if (ProfileUtility.IsTraceEnabled)
			{
				PrintConverterList(this._dotNetConverterList, ".Net converters");
				PrintConverterList(this._userPreferencesConverterList, "RTEUserPreferences converters");
			}
		}
		private IProfileVersionConverter GetConverter(string className)
		{
			// GetCallingAssembly gives the assembly of the method that called GetConverter, so the
			// names are looked up in this code's own assembly. With throwOnError true and
			// ignoreCase false, GetType throws when the exact name is absent.
			Assembly assembly = Assembly.GetCallingAssembly();
			Type t = assembly.GetType(className, true, false);
			// CreateInstance needs a public parameterless constructor, and the cast that follows
			// throws if the class doesn't implement IProfileVersionConverter.
			object o = Activator.CreateInstance(t);
			return (IProfileVersionConverter) o;
		}
		/// <summary>
		/// Finds the first converter whose FromVersion equals fromVersion, then adds later entries
		/// whose FromVersion equals the ToVersion of the list entry just before them, stopping at
		/// one that ends at toVersion. Example: with entries A→B, B→C, C→D and a request for A to
		/// C, index 0 matches and its ToVersion is B, not C. At i=1, B→C chains from B and ends at
		/// C, so the result is [A→B, B→C].
		/// </summary>
		private IProfileVersionConverter[] GetConverters(string fromVersion, string toVersion, ArrayList inputConverters)
		{
			IProfileVersionConverter converter = null;
			IProfileVersionConverter[] result = null;
			ArrayList outputConverters = new ArrayList();

			// Scan for the start index
			bool done = false;
			int index = 0;
			while((index < inputConverters.Count) && done == false)
			{
				converter = (IProfileVersionConverter) inputConverters[index];
				if (converter.FromVersion.Equals(fromVersion))
				{
					outputConverters.Add(converter);
					break;
				}
				index++;
			} 

			// Add remaining converters until we are done
			if (outputConverters.Count > 0)
			{
				// A single converter is enough when the one that starts at fromVersion also ends
				// at toVersion.
				if (converter.ToVersion.Equals(toVersion))
				{
					// Done
					done = true;
				}
				else
				{
					IProfileVersionConverter previousConverter;
					for (int i = (index + 1); i < inputConverters.Count; i++)
					{
						previousConverter = (IProfileVersionConverter) inputConverters[i - 1];
						converter = (IProfileVersionConverter) inputConverters[i];
						if (converter.FromVersion.Equals(previousConverter.ToVersion))
						{
							outputConverters.Add(converter);
							if (converter.ToVersion.Equals(toVersion))
							{
								done = true;
								break;
							}
						}
					} // for
				} // else
			} // if
			
			// Copy the output converters to the result
			if (done)
			{
				// Only a chain that reached toVersion is copied out. A partial chain is dropped,
				// so the caller sees null.
				result = new IProfileVersionConverter[outputConverters.Count];
				outputConverters.CopyTo(result);
			}
			return result;
		}

		private void PrintConverters(IProfileVersionConverter[] converters, string fromVersion, string toVersion)
		{
			ProfileUtility.Trace("");
			ProfileUtility.Trace("Converters for '" + fromVersion + "' to '" + toVersion + "'");
			foreach (IProfileVersionConverter converter in converters)
			{
				ProfileUtility.Trace("    " + converter);
			}
		}

		private void PrintConverterList(ArrayList converterList, string title)
		{		
			ProfileUtility.Trace("");
			ProfileUtility.Trace(title);
			foreach (IProfileVersionConverter converter in converterList)
			{
				ProfileUtility.Trace("    From='" + converter.FromVersion + "' To='" + converter.ToVersion + "' Converter=" + converter);		
			}
		}

		//
		// Fields
		//
		private IRMSClient _client;
		private ArrayList _dotNetConverterList;
		private ArrayList _userPreferencesConverterList;
	}

	/// <summary>
	/// Summary description for Converters.
	/// </summary>
	internal class Converters
	{
		static Converters()
		{
		}

		//
		// Constructors
		//
		public Converters()
		{

		}

		//
		// Fields
		//
		public static readonly string[] DotNetConverters = 
			{
				"Privaro.CYSARIO.VSRTE.Services.Profile.Converters.DotNet.Version10To11a",
				"Privaro.CYSARIO.VSRTE.Services.Profile.Converters.DotNet.Version11aTo11b",
				"Privaro.CYSARIO.VSRTE.Services.Profile.Converters.DotNet.Version11bTo11c",
				"Privaro.CYSARIO.VSRTE.Services.Profile.Converters.DotNet.Version11cTo11d",
				"Privaro.CYSARIO.VSRTE.Services.Profile.Converters.DotNet.Version11dTo11e",
			    "Privaro.CYSARIO.VSRTE.Services.Profile.Converters.DotNet.Version11eTo11f"
			};
		/// <summary>
		/// ConverterMap scans each table in its order, so a chain is found only when its converters
		/// are listed in upgrade order. Every entry must be a full type name that resolves in this
		/// assembly.
		/// </summary>
		public static readonly string[] UserPreferencesConverters = 
			{
				"Privaro.CYSARIO.VSRTE.Services.Profile.Converters.UserPreferences.Version10To11a"
			};
	}
}
