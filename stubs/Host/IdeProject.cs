// Stand-in for the IDE's projects (can't be had here): a VB or C# project file (MSBuild XML) read as
// an IDE project: EnvDTE.Project with its properties, configurations and project items, and the
// VSLangProj.VSProject with its references and imports.
namespace Host
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using System.Xml.Linq;

    public class IdeProject : IdeObject
    {
        const string KindVB = "{F184B08F-C81C-45F6-A57F-5ABD9991F28F}", KindCSharp = "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}";
        const string LanguageVB = "{B5E9BD33-6D3E-4B5D-925E-8A43B79820B4}", LanguageCSharp = "{B5E9BD34-6D3E-4B5D-925E-8A43B79820B4}";

        readonly Ide ide;
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        readonly List<IdeConfiguration> configurations = new List<IdeConfiguration>();
        readonly List<string> projectReferences = new List<string>();
        IdeConfiguration activeConfiguration;

        public IdeProject(Ide ide, string fileName)
        {
            this.ide = ide;
            FileName = fileName;
            Name = Path.GetFileNameWithoutExtension(fileName);
            bool vb = Path.GetExtension(fileName).Equals(".vbproj", StringComparison.OrdinalIgnoreCase);
            Kind = vb ? KindVB : KindCSharp;
            LanguageGuid = vb ? LanguageVB : LanguageCSharp;
            string folder = Path.GetDirectoryName(fileName);
            XDocument xml = XDocument.Load(fileName);
            string activeName = null;
            foreach (XElement group in xml.Root.Elements().Where(e => e.Name.LocalName == "PropertyGroup"))
            {
                string condition = (string)group.Attribute("Condition");
                // MSBuild evaluates every condition. Here a group whose condition does not mention
                // $(Configuration) is skipped outright, whatever it tests. A group whose condition
                // does mention it is filed under the name after "==" and is taken as met without
                // being evaluated.
                if (condition != null && !condition.Contains("$(Configuration)")) continue;
                Dictionary<string, object> target = condition == null ? properties : Configuration(ConfigurationOf(condition)).Values;
                foreach (XElement property in group.Elements())
                {
                    // Values are kept as written. MSBuild would expand $(...) references in them
                    // and evaluate a property's own condition. Here a property with a condition of
                    // its own is dropped, except Configuration, whose value picks the active
                    // configuration.
                    if (property.Attribute("Condition") == null) target[property.Name.LocalName] = Typed(property.Value);
                    else if (property.Name.LocalName == "Configuration") activeName = property.Value;
                }
            }
            if (!properties.ContainsKey("RootNamespace")) properties["RootNamespace"] = properties.ContainsKey("AssemblyName") ? properties["AssemblyName"] : Name;
            activeConfiguration = activeName != null ? Configuration(activeName) : configurations.FirstOrDefault();
            foreach (XElement item in xml.Root.Elements().Where(e => e.Name.LocalName == "ItemGroup").Elements())
            {
                string include = (string)item.Attribute("Include");
                if (include == null) continue;
                switch (item.Name.LocalName)
                {
                    case "Compile":
                        Items.Add(new IdeProjectItem(ide, this, FullPath(folder, include)));
                        break;
                    case "Import":
                        ImportNames.Add(include);
                        break;
                    case "Reference":
                        string hint = (string)item.Elements().FirstOrDefault(e => e.Name.LocalName == "HintPath");
                        string name = include.Split(',')[0].Trim();
                        ReferenceItems.Add(new IdeReference(name, hint != null ? FullPath(folder, hint) : FrameworkAssembly(name), null));
                        break;
                    case "ProjectReference":
                        projectReferences.Add(FullPath(folder, include));
                        break;
                }
            }
        }

        public string FileName { get; }
        public string LanguageGuid { get; }
        public List<IdeProjectItem> Items { get; } = new List<IdeProjectItem>();
        public List<string> ImportNames { get; } = new List<string>();
        public List<IdeReference> ReferenceItems { get; } = new List<IdeReference>();

        // A project reference names the project of that file in the solution, if it is there.
        internal void ResolveProjectReferences()
        {
            foreach (string path in projectReferences)
            {
                IdeProject project = ide.Projects.FirstOrDefault(p => Ide.SamePath(p.FileName, path));
                ReferenceItems.Add(new IdeReference(project?.Name ?? Path.GetFileNameWithoutExtension(path), "", project));
            }
        }

        IdeConfiguration Configuration(string name)
        {
            IdeConfiguration configuration = configurations.FirstOrDefault(c => c.ConfigurationName == name);
            if (configuration == null) configurations.Add(configuration = new IdeConfiguration(name));
            return configuration;
        }

        // " '$(Configuration)|$(Platform)' == 'Debug|AnyCPU' " names the configuration Debug.
        static string ConfigurationOf(string condition) => Regex.Match(condition, @"==\s*'([^'|]*)").Groups[1].Value.Trim();

        // As the IDE shows them: "true" and "false" are booleans, the rest is text.
        static object Typed(string value) => bool.TryParse(value, out bool flag) ? (object)flag : value;

        static string FullPath(string folder, string include) => Path.GetFullPath(Path.Combine(folder, include.Replace('\\', '/')));

        // A reference by name alone is a framework assembly: the IDE finds it beside the runtime's.
        static string FrameworkAssembly(string name)
        {
            string path = Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), name + ".dll");
            return File.Exists(path) ? path : "";
        }

        internal static IdeCollection PropertiesOf(Dictionary<string, object> values) =>
            new IdeCollection(values.Select(p => (object)new IdeProperty(p.Key, p.Value).As<EnvDTE.Property>()), p => ((EnvDTE.Property)p).Name);

        // EnvDTE.Project members
        public string Name { get; }
        public string FullName => FileName;
        public string Kind { get; }
        public EnvDTE.DTE DTE => ide.Host.Dte;
        public EnvDTE.Properties Properties => PropertiesOf(properties).As<EnvDTE.Properties>();
        public EnvDTE.ProjectItems ProjectItems => new IdeCollection(Items.Select(i => (object)i.As<EnvDTE.ProjectItem>()), i => ((EnvDTE.ProjectItem)i).Name).As<EnvDTE.ProjectItems>();
        public object Object => As<VSLangProj.VSProject>();
        public EnvDTE.ConfigurationManager ConfigurationManager => As<EnvDTE.ConfigurationManager>();
        public EnvDTE.CodeModel CodeModel => As<EnvDTE.CodeModel>();

        // EnvDTE.CodeModel member (the project plays its code model; the IDE's code model of the
        // source, a whole engine, is not here)
        public string Language => LanguageGuid;

        // EnvDTE.ConfigurationManager members (the project plays its configuration manager)
        public EnvDTE.Configuration ActiveConfiguration => activeConfiguration?.As<EnvDTE.Configuration>();
        /// <summary>
        /// EnvDTE's configuration manager holds one configuration per pair of configuration name
        /// and platform. Here there is one per name, since the platform in a condition is dropped,
        /// so Count and the enumeration give that many.
        /// </summary>
        public int Count => configurations.Count;
        public System.Collections.IEnumerator GetEnumerator() => configurations.Select(c => c.As<EnvDTE.Configuration>()).GetEnumerator();

        // VSLangProj.VSProject members (the project plays its VSProject)
        public EnvDTE.Project Project => As<EnvDTE.Project>();
        public VSLangProj.References References => new IdeCollection(ReferenceItems.Select(r => (object)r.As<VSLangProj.Reference>()), r => ((VSLangProj.Reference)r).Name).As<VSLangProj.References>();
        public VSLangProj.Imports Imports => new IdeCollection(ImportNames).As<VSLangProj.Imports>();
    }

    public class IdeConfiguration : IdeObject
    {
        public IdeConfiguration(string name) { ConfigurationName = name; }

        public Dictionary<string, object> Values { get; } = new Dictionary<string, object>();

        // EnvDTE.Configuration members
        public string ConfigurationName { get; }
        public EnvDTE.Properties Properties => IdeProject.PropertiesOf(Values).As<EnvDTE.Properties>();
    }

    public class IdeProperty : IdeObject
    {
        public IdeProperty(string name, object value) { Name = name; Value = value; }

        // EnvDTE.Property members
        public string Name { get; }
        public object Value { get; }
    }

    public class IdeReference : IdeObject
    {
        readonly IdeProject sourceProject;

        public IdeReference(string name, string path, IdeProject sourceProject)
        {
            Name = name;
            Path = path;
            this.sourceProject = sourceProject;
        }

        // VSLangProj.Reference members
        public string Name { get; }
        public string Path { get; }
        public EnvDTE.Project SourceProject => sourceProject?.As<EnvDTE.Project>();
    }

    // A source file of a project: a physical-file project item, shown in a document when opened.
    public class IdeProjectItem : IdeObject
    {
        readonly Ide ide;
        readonly IdeProject project;

        public IdeProjectItem(Ide ide, IdeProject project, string path)
        {
            this.ide = ide;
            this.project = project;
            Path = path;
        }

        public string Path { get; }

        // EnvDTE.ProjectItem members
        public string Name => System.IO.Path.GetFileName(Path);
        public string Kind => "{6BB5F8EE-4483-11D3-8BCF-00C04F8EC28C}";
        public short FileCount => 1;
        public string get_FileNames(short index) => Path;
        public EnvDTE.ProjectItems ProjectItems => new IdeCollection(new object[0]).As<EnvDTE.ProjectItems>();
        public EnvDTE.Document Document => ide.FindOpenDocument(Path)?.As<EnvDTE.Document>();
        public bool IsDirty => ide.FindOpenDocument(Path)?.Saved == false;
        public EnvDTE.Project ContainingProject => project.As<EnvDTE.Project>();
        public EnvDTE.DTE DTE => ide.Host.Dte;
    }
}
