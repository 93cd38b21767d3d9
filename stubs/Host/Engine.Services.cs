// Stand-in for the round-trip engine (can't be had here), the part that 001's services reach: the
// engine's services (Irte.Services) hand out the modelling tool's application object, the engine's
// client of the model server and its listener of the IDE's code events; the engine starts 001's
// service managers with itself (IServicesManager.Start) and hands the undo manager its undoer.
namespace Host
{
    using System;
    using System.IO;
    using Privaro.CYSARIO.VSRTE.Services.Semantic;
    using Privaro.CYSARIO.VSRTE.Services.Undo;
    using RTE;

    public partial class EngineServices
    {
        CodeEventListener codeEventListener;

        public RosePackage.IRoseApp RoseApp => host.ModelServer.App;

        public RMSLib.RMSClient RoseClient => host.ModelServer.Client;

        public ICodeEventListener CodeEventListener => codeEventListener ?? (codeEventListener = new CodeEventListener());
    }

    public partial class Engine
    {
        UndoManager undoService;
        SemanticManager semanticService;

        // 001's undo manager, started on first use, with the engine's undoer of files.
        public UndoManager UndoService
        {
            get
            {
                if (undoService != null) return undoService;
                var manager = new UndoManager();
                ((IServicesManager)manager).Start(host.Rte);
                manager.AddUndoer(new FileUndoer(host));
                return undoService = manager;
            }
        }

        // 001's semantic manager, started on first use.
        public SemanticManager SemanticService
        {
            get
            {
                if (semanticService != null) return semanticService;
                var manager = new SemanticManager();
                ((IServicesManager)manager).Start(host.Rte);
                return semanticService = manager;
            }
        }

        [Start(100, Stop = true)]
        static void StopServices(Host host)
        {
            if (host.Engine.undoService != null) ((IServicesManager)host.Engine.undoService).Stop();
            if (host.Engine.semanticService != null) ((IServicesManager)host.Engine.semanticService).Stop();
        }
    }

    // The engine's listener of the IDE's code events; Stop and Resume nest.
    public class CodeEventListener : ICodeEventListener
    {
        public int Stopped { get; private set; }

        public void Stop() { Stopped++; }

        public void Resume() { Stopped--; }
    }

    // The engine's undoer of files: a resource is the full path of a file in the solution folder, and
    // its name the path relative to that folder; its image is the file's text.
    public class FileUndoer : IUndoer
    {
        readonly string folder;

        public FileUndoer(Host host)
        {
            folder = Path.GetFullPath(host.Require(host.SolutionFolder, "--solution <folder>")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }

        public string UndoerName() { return "files"; }

        public bool IsManaging(EnvDTE.Project project, object resource)
        {
            return resource is string path && Path.GetFullPath(path).StartsWith(folder, StringComparison.Ordinal);
        }

        public string ResourceName(object resource) { return Path.GetFullPath((string)resource).Substring(folder.Length); }

        public object GetResource(EnvDTE.Project project, string ResourceName)
        {
            string path = folder + ResourceName;
            return File.Exists(path) ? path : null;
        }

        public void Create(EnvDTE.Project project, string ResourceName, ref object resource)
        {
            resource = folder + ResourceName;
            File.WriteAllText((string)resource, "");
        }

        public void Delete(EnvDTE.Project project, object resource) { File.Delete((string)resource); }

        public string GetImage(EnvDTE.Project project, object resource) { return File.ReadAllText((string)resource); }

        public void SetImage(EnvDTE.Project project, object resource, string Image) { File.WriteAllText((string)resource, Image); }
    }
}
