// Host commands for the jobs of 001 (Services): undo of files in step with the model's undo intervals,
// the semantic check of a selection of model elements, and the scripting utilities.
namespace Host
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Privaro.CYSARIO.VSRTE.Services.Utils;

    static class ServicesCommands
    {
        [Command("undo", "<step>...  steps: open | change <file> <text> | create <file> <text> | delete <file> | close | undo | redo | flush [<interval>] | edit <file> <text> (not told to the undo manager)")]
        static int Undo(Host host, string[] args)
        {
            if (args.Length == 0) throw new UsageException("undo needs steps");
            var run = new UndoRun(host, args);
            while (run.More)
            {
                string step = run.Next();
                try { run.Step(step); }
                catch (Exception e) when (e is InvalidOperationException || e is ArgumentException)
                {
                    throw new UsageException("undo step " + step + ": " + e.Message);
                }
            }
            return 0;
        }

        // One run of undo steps on the files of the --solution folder.
        class UndoRun
        {
            readonly Host host;
            readonly string[] args;
            readonly Privaro.CYSARIO.VSRTE.Services.Undo.UndoManager manager;
            readonly Session session;
            readonly RMSLib.RMSClient client;
            readonly string folder;
            readonly List<string> files = new List<string>();
            string name;
            int i;

            public UndoRun(Host host, string[] args)
            {
                this.host = host;
                this.args = args;
                manager = host.Engine.UndoService;
                session = host.ModelServer.Session;
                client = host.ModelServer.Client;
                folder = Path.GetFullPath(host.SolutionFolder);
            }

            public bool More => i < args.Length;

            public string Next() { return More ? args[i++] : throw new UsageException("undo step " + args[i - 1] + " needs more arguments"); }

            // The next argument as a file of the folder that must exist or not; its full path.
            string File(bool exists)
            {
                name = Next();
                string path = Path.Combine(folder, name);
                if (System.IO.File.Exists(path) != exists) throw new UsageException((exists ? "no file " : "file exists: ") + name);
                if (!files.Contains(name)) files.Add(name);
                return path;
            }

            public void Step(string step)
            {
                string path;
                switch (step)
                {
                    case "open":
                        client.OpenUndoInterval("host", "undo step", 0);
                        host.Out.WriteLine("open: interval open");
                        return;
                    case "change":
                        manager.AboutToChange(null, path = File(true));
                        System.IO.File.WriteAllText(path, Next());
                        break;
                    case "create":
                        System.IO.File.WriteAllText(path = File(false), Next());
                        manager.JustCreated(null, path);
                        break;
                    case "delete":
                        manager.AboutToDelete(null, path = File(true));
                        System.IO.File.Delete(path);
                        break;
                    case "edit":
                        System.IO.File.WriteAllText(File(true), Next());
                        break;
                    case "close":
                        host.Out.WriteLine("close: interval " + client.CloseUndoInterval() + ", images kept: " + Images(files));
                        return;
                    case "undo":
                    case "redo":
                        var journal = step == "undo" ? session.Undoable : session.Redoable;
                        if (journal.Count == 0) { host.Out.WriteLine(step + ": nothing to " + step); return; }
                        int id = journal[journal.Count - 1];
                        if (step == "undo") client.UndoThroughInterval(id); else client.RedoThroughInterval(id);
                        host.Out.WriteLine(step + ": interval " + id);
                        foreach (string n in files)
                            host.Out.WriteLine("  " + n + ": " + (System.IO.File.Exists(Path.Combine(folder, n)) ? System.IO.File.ReadAllText(Path.Combine(folder, n)) : "(none)"));
                        return;
                    case "flush":
                        int through = -1;
                        if (More && int.TryParse(args[i], out through)) { i++; session.FlushUndoIntervalId(through); }
                        else session.FlushUndoStack();
                        host.Out.WriteLine("flush: journal through " + through + ", images kept: " + Images(files));
                        return;
                    default:
                        throw new UsageException("unknown undo step: " + step);
                }
                host.Out.WriteLine(step + ": " + name);
            }
        }

        // The undo manager's images (%TEMP%\vsrte\<file>.old|new.*) of the given files.
        static int Images(List<string> files)
        {
            string dir = Path.Combine(Path.GetTempPath(), "vsrte");
            return Directory.Exists(dir) ? Directory.GetFiles(dir).Count(f => files.Any(n => Path.GetFileName(f).StartsWith(Path.GetFileName(n) + "."))) : 0;
        }

        [Command("semantic-check", "<element>...  elements of the --model by qualified name (Package::Class::Operation)")]
        static int SemanticCheck(Host host, string[] args)
        {
            var model = host.ModelServer.Model;
            var selection = new ElementList();
            foreach (string name in args)
                selection.Add((model.Find(name) ?? throw new UsageException("no element " + name + " in " + model.FileName)).Object);
            var reporter = (Reporter)StandIn.Impl(host.Engine.Reporter);
            int seen = reporter.Entries.Count;
            try
            {
                host.Engine.SemanticService.SemanticChecker.EvaluateSelection(selection.Object);
            }
            catch (ApplicationException e)
            {
                host.Out.WriteLine("error: " + e.Message);
                return 1;
            }
            // The checker reports through the engine's trace (ROSE_VS7RTE_TRACE=SemanticChecker).
            if (Environment.GetEnvironmentVariable("HOST_TRACE") == null)
                foreach (string entry in reporter.Entries.Skip(seen).Where(e => e.StartsWith("trace: Semantic Checker: ")))
                    host.Out.WriteLine(entry);
            host.Out.WriteLine("checked " + args.Length + " element(s)");
            return 0;
        }

        [Command("crc32", "text <text> | file <path>  (prints the CRC unsigned and signed)")]
        static int Crc32(Host host, string[] args)
        {
            var crc = new CRC32();
            if (args.Length == 2 && args[0] == "text")
                host.Out.WriteLine(crc.CalculateText(args[1]) + " " + crc.CalculateSignedText(args[1]));
            else if (args.Length == 2 && args[0] == "file" && File.Exists(args[1]))
                host.Out.WriteLine(crc.CalculateFile(args[1]) + " " + crc.CalculateSignedFile(args[1]));
            else throw new UsageException("crc32 needs text <text> or file <existing path>");
            return 0;
        }

        [Command("codeguid", "new | from <guid> | compare <guid> <guid>")]
        static int CodeGuid(Host host, string[] args)
        {
            Func<string, RTE.ICodeGUID> parse = s =>
            {
                try { return new CodeGUID(s); }
                catch (FormatException) { throw new UsageException("not a GUID: " + s); }
            };
            if (args.Length == 1 && args[0] == "new")
            {
                RTE.ICodeGUID guid = new CodeGUID();
                guid.Renew();
                host.Out.WriteLine(guid.String);
            }
            else if (args.Length == 2 && args[0] == "from")
            {
                var guid = parse(args[1]);
                host.Out.WriteLine(guid.String + " equal to itself: " + guid.IsEqual(guid));
            }
            else if (args.Length == 3 && args[0] == "compare")
                host.Out.WriteLine("equal: " + parse(args[1]).IsEqual(parse(args[2])));
            else throw new UsageException("codeguid needs new, from <guid> or compare <guid> <guid>");
            return 0;
        }

        [Command("regexp", "[-i] [-g] <pattern> test <input> | replace <input> <replacement> | execute <input>")]
        static int RegExp(Host host, string[] args)
        {
            var re = new RteRegExp();
            int i = 0;
            for (; i < args.Length && (args[i] == "-i" || args[i] == "-g"); i++)
                if (args[i] == "-i") re.IgnoreCase = true; else re.Global = true;
            string[] rest = args.Skip(i).ToArray();
            if (rest.Length < 3) throw new UsageException("regexp needs a pattern, test, replace or execute, and the input");
            try { re.Pattern = rest[0]; }
            catch (ArgumentException e) { throw new UsageException("bad pattern: " + e.Message); }
            if (rest[1] == "test" && rest.Length == 3) host.Out.WriteLine(re.Test(rest[2]));
            else if (rest[1] == "replace" && rest.Length == 4) host.Out.WriteLine(re.Replace(rest[2], rest[3]));
            else if (rest[1] == "execute" && rest.Length == 3)
            {
                var matches = re.Execute(rest[2]);
                host.Out.WriteLine(matches.Count + " match(es)");
                for (int m = 0; m < matches.Count; m++)
                    host.Out.WriteLine("  " + matches.Item(m).FirstIndex + " " + matches.Item(m).Length + " " + matches.Item(m).Value);
            }
            else throw new UsageException("regexp needs test <input>, replace <input> <replacement> or execute <input>");
            return 0;
        }
    }
}
