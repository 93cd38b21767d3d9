// The type service's jobs as host commands, and the engine's collection that the type service fills
// (a stand-in: the engine can't be had here).
namespace Host
{
    using System;
    using System.Collections;
    using System.Linq;
    using Privaro.CYSARIO.VSRTE.TypeServices;

    static class TypeServicesCommands
    {
        [Command("find-type", "<project> <type full name>: the referenced assembly that holds the type (nested types too) and its kind")]
        static int FindType(Host host, string[] args)
        {
            if (args.Length != 2) throw new UsageException("find-type needs a project and a full type name");
            var project = (VSLangProj.VSProject)host.Ide.FindProject(args[0]).As<EnvDTE.Project>().Object;
            CLRTypeWrapper type = host.TypeService.FindTypeInProjectRefs(args[1], project);
            if (type == null)
            {
                host.Out.WriteLine(args[1] + ": not found");
                return 1;
            }
            object assembly = type.GetParent();
            while (assembly is CLRTypeWrapper outer) assembly = outer.GetParent();
            host.Out.WriteLine(type.GetFullName() + ": " + Kind(type) + " in " + ((CLRAssemblyWrapper)assembly).GetFullName());
            return 0;
        }

        [Command("assembly-types", "<project> <reference>: the public top-level types of an assembly that the project references")]
        static int AssemblyTypes(Host host, string[] args)
        {
            if (args.Length != 2) throw new UsageException("assembly-types needs a project and the name of one of its references");
            IdeProject project = host.Ide.FindProject(args[0]);
            IdeReference reference = project.ReferenceItems.FirstOrDefault(r => string.Equals(r.Name, args[1], StringComparison.OrdinalIgnoreCase))
                ?? throw new UsageException(project.Name + " has no reference " + args[1] + " (references: " + string.Join(", ", project.ReferenceItems.Select(r => r.Name)) + ")");
            var types = new RteCollection();
            host.TypeService.GetAllTypeWrappersInAssembly(reference.Path, types);
            foreach (CLRTypeWrapper type in types) host.Out.WriteLine(type.GetFullName() + ": " + Kind(type));
            return 0;
        }

        static string Kind(CLRTypeWrapper type) => type.IsInterface() ? "interface" : type.IsClass() ? "class" : "value type";
    }

    // The engine's collection (RTE.ICollection). It is handed to the type service's loading domain by
    // value and adds there to a list that stays in the host's domain, so only the items cross the
    // domains (the optional arguments, Missing.Value, can't be sent between domains under Mono).
    [Serializable]
    public class RteCollection : RTE.ICollection
    {
        readonly Items items = new Items();

        public void Add(ref object item, ref object key, ref object before, ref object after) { items.Add(item); }

        public object Item(ref object index) => items.At(Convert.ToInt32(index) - 1);

        public void Remove(ref object index) { items.RemoveAt(Convert.ToInt32(index) - 1); }

        public IEnumerator GetEnumerator() => items.All().GetEnumerator();

        class Items : MarshalByRefObject
        {
            readonly ArrayList list = new ArrayList();

            public void Add(object item) { list.Add(item); }
            public object At(int index) => list[index];
            public void RemoveAt(int index) { list.RemoveAt(index); }
            public object[] All() => list.ToArray();
        }
    }
}
