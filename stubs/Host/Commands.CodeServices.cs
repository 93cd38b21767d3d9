// The code services' jobs as host commands; each runs inside an RTE operation.
namespace Host
{
    using System.Collections;
    using System.Linq;
    using Privaro.CYSARIO.VSRTE.CodeServices;
    using Privaro.CYSARIO.VSRTE.TypeServices;

    static class CodeServicesCommands
    {
        [Command("code-project", "<project>: the code services' view of a project: root namespace, imports, configuration, references, source files")]
        static int CodeProject(Host host, string[] args)
        {
            if (args.Length != 1) throw new UsageException("code-project needs a project");
            EnvDTE.Project project = host.Ide.FindProject(args[0]).As<EnvDTE.Project>();
            var output = host.Out;
            return host.InRteOperation(RteCommandKind.Unknown, () =>
            {
                ProjectElement element = host.CodeServices.GetProjectElement(project);
                if (element == null)
                {
                    output.WriteLine(project.Name + ": not supported (no parser for the project's language)");
                    return 1;
                }
                output.WriteLine("project: " + element.Name + " (" + element.Language + ")");
                output.WriteLine("root namespace: " + element.RootNamespace);
                output.WriteLine("imports: " + string.Join(", ", element.Imports));
                string configuration = element.ActiveConfigurationName;
                output.WriteLine("active configuration: " + configuration);
                Hashtable properties = element.GetConfigurationProperties(configuration);
                foreach (string name in properties.Keys.Cast<string>().OrderBy(n => n)) output.WriteLine("  " + name + " = " + properties[name]);
                foreach (CLRAssemblyWrapper assembly in element.GetReferencedAssemblies()) output.WriteLine("assembly: " + assembly.GetName());
                foreach (ProjectElement referenced in element.GetReferencedProjectElements()) output.WriteLine("project: " + referenced.Name);
                foreach (EnvDTE.Project referenced in element.GetReferencedCSharpProjects()) output.WriteLine("C# project: " + referenced.Name);
                foreach (StructuralElement file in element.GetChildren()) output.WriteLine("source file: " + file.Name);
                return 0;
            });
        }
    }
}
