// Stand-in for the IDE (can't be had here): the DTE that the engine hands over as Irte.DTE. It opens
// the solution folder's VB and C# project files as IDE projects (IdeProject.cs) and their source files
// as documents that can be read, edited and saved (IdeDocument.cs). There is no user here: at stop
// the IDE saves the documents that were changed, as closing a solution with "save all" would. Parts
// that need more of the IDE add the members their code calls.
namespace Host
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;

    public partial class Host
    {
        EnvDTE.DTE dte;
        Ide ide;

        public Ide Ide => ide ?? (ide = new Ide(this));

        // The IDE object that the engine hands over.
        // (_DTE extends DTE, so the one stand-in serves callers of both.)
        public EnvDTE.DTE Dte => dte ?? (dte = StandIn.For<EnvDTE._DTE>(Ide));
    }

    public partial class Engine
    {
        public EnvDTE.DTE DTE => host.Dte;
    }

    // A plain object that stands for IDE interfaces: one proxy per interface, so the project's code
    // sees the same object each time, and equality sees through the proxies.
    public abstract class IdeObject
    {
        readonly Dictionary<Type, object> proxies = new Dictionary<Type, object>();

        public T As<T>()
        {
            if (!proxies.TryGetValue(typeof(T), out object proxy)) proxies[typeof(T)] = proxy = StandIn.For<T>(this);
            return (T)proxy;
        }

        public override bool Equals(object other) => ReferenceEquals(this, StandIn.Impl(other) ?? other);

        public override int GetHashCode() => RuntimeHelpers.GetHashCode(this);
    }

    // A collection of the IDE (project items, properties, references, imports, configurations,
    // documents): Item takes a 1-based index or a name.
    public class IdeCollection : IdeObject
    {
        readonly IList<object> items;
        readonly Func<object, string> nameOf;

        public IdeCollection(IEnumerable<object> items, Func<object, string> nameOf = null)
        {
            this.items = items.ToList();
            this.nameOf = nameOf;
        }

        public int Count => items.Count;

        public object Item(object index)
        {
            if (index is string name) return items.FirstOrDefault(i => string.Equals(nameOf?.Invoke(i), name, StringComparison.OrdinalIgnoreCase));
            return items[Convert.ToInt32(index) - 1];
        }

        public System.Collections.IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class IdeSolution : IdeObject
    {
        readonly Ide ide;

        public IdeSolution(Ide ide) { this.ide = ide; }

        public EnvDTE.Projects Projects => new IdeCollection(ide.Projects.Select(p => (object)p.As<EnvDTE.Project>()), p => ((EnvDTE.Project)p).Name).As<EnvDTE.Projects>();
    }

    public partial class Ide : IdeObject
    {
        readonly Host host;
        readonly List<IdeWindow> windows = new List<IdeWindow>();
        IdeWindow activeWindow;

        public Ide(Host host) { this.host = host; }

        public Host Host => host;

        public List<IdeProject> Projects { get; } = new List<IdeProject>();

        // Opens every VB and C# project file under the folder, then joins their project references.
        public void Open(string folder)
        {
            if (!Directory.Exists(folder)) throw new UsageException("no such solution folder: " + folder);
            foreach (string file in Directory.GetFiles(folder, "*.*proj", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
            {
                string kind = Path.GetExtension(file).ToLowerInvariant();
                if (kind == ".vbproj" || kind == ".csproj") Projects.Add(new IdeProject(this, Path.GetFullPath(file)));
            }
            foreach (IdeProject project in Projects) project.ResolveProjectReferences();
        }

        // The project of that name (or project file name); a bad name is a usage error.
        public IdeProject FindProject(string name)
        {
            if (Projects.Count == 0) throw new UsageException("no projects: give --solution <folder> with .vbproj or .csproj files");
            return Projects.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)
                                                || string.Equals(Path.GetFileName(p.FileName), name, StringComparison.OrdinalIgnoreCase))
                ?? throw new UsageException("no project " + name + " (projects: " + string.Join(", ", Projects.Select(p => p.Name)) + ")");
        }

        public IEnumerable<IdeDocument> OpenDocuments => windows.Select(w => w.Shown);

        public IdeDocument FindOpenDocument(string path) => OpenDocuments.FirstOrDefault(d => SamePath(d.FullName, path));

        internal static bool SamePath(string a, string b) => string.Equals(Path.GetFullPath(a), Path.GetFullPath(b), StringComparison.OrdinalIgnoreCase);

        // Opens the file in an editor window, or finds the window that shows it, and activates it.
        public IdeWindow OpenWindow(string path)
        {
            IdeWindow window = windows.FirstOrDefault(w => SamePath(w.Shown.FullName, path));
            if (window == null)
            {
                IdeProjectItem item = Projects.SelectMany(p => p.Items).FirstOrDefault(i => SamePath(i.Path, path));
                windows.Add(window = new IdeWindow(this, new IdeDocument(this, Path.GetFullPath(path), item)));
            }
            activeWindow = window;
            return window;
        }

        internal void Activate(IdeWindow window) { activeWindow = window; }

        internal void Close(IdeWindow window)
        {
            windows.Remove(window);
            if (activeWindow == window) activeWindow = windows.LastOrDefault();
        }

        // DTE members
        public EnvDTE.Window ActiveWindow => activeWindow?.As<EnvDTE.Window>();

        public EnvDTE.Documents Documents => new IdeCollection(OpenDocuments.Select(d => (object)d.As<EnvDTE.Document>()), d => ((EnvDTE.Document)d).Name).As<EnvDTE.Documents>();

        public EnvDTE.ItemOperations ItemOperations => As<EnvDTE.ItemOperations>();

        // The solution, whose projects the model assistant's dialogs search for a model's project.
        public EnvDTE.Solution Solution => new IdeSolution(this).As<EnvDTE.Solution>();

        // ItemOperations members (the IDE object plays both)
        public bool IsFileOpen(string fileName, string viewKind) => FindOpenDocument(fileName) != null;

        public EnvDTE.Window OpenFile(string fileName, string viewKind) => OpenWindow(fileName).As<EnvDTE.Window>();

        [Start(0)]
        static void OpenSolution(Host host)
        {
            if (host.SolutionFolder != null) host.Ide.Open(host.SolutionFolder);
        }

        [Start(0, Stop = true)]
        static void CloseSolution(Host host)
        {
            foreach (IdeDocument document in host.Ide.OpenDocuments.Where(d => !d.Saved).ToList()) document.Save("");
        }
    }
}
