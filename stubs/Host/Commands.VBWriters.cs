// The VB writers' job (005) as a host command: the engine's changes to the code model (CLOM) of a VB
// file, which the VB writers turn into VB code when the RTE operation ends. The changes come from a
// file in the host's own plain format, one change a line:
//   add <kind> <path> [As <type>] [= <value>]   kinds: namespace class structure interface enum member
//                                               delegate module method property get set event field
//                                               constant parameter ("get"/"set": <path> is the property)
//   rename <path> <name>     retype <path> <type>     value <path> <initial value>
//   access <path> public|protected|private|friend|protected friend
//   set|clear <path> <flag>  the code model's Is<flag> (static, abstract, sealed, new, virtual, override,
//                            mustoverride, notoverridable, overloads, readonly, writeonly, withevents,
//                            byval, byref, optional, params, sub, function, ...) or its VB keyword
//   remove <path>
// A path names elements from the file down, with "/" between the names (Sales/Customer/Rename/name),
// a base of an Inherits or Implements clause by its name when no member has it;
// a property's blocks are "get" and "set". Blank lines and lines that start with # are skipped.
namespace Host
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using Privaro.CYSARIO.VSRTE.CodeServices;
    using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

    static class VBWritersCommands
    {
        [Command("write-vb", "<project> <file> <changes>: makes the changes (a file, one change a line) to the code model of the project's VB file (a new file joins the project), which then holds their VB code")]
        static int WriteVB(Host host, string[] args)
        {
            if (args.Length != 3) throw new UsageException("write-vb needs a project, a file and a file of changes");
            IdeProject project = host.Ide.FindProject(args[0]);
            string path = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(project.FileName), args[1]));
            if (!File.Exists(args[2])) throw new UsageException("no such file of changes: " + args[2]);
            List<Change> changes = File.ReadAllLines(args[2]).Select((line, i) => Change.Parse(line, i + 1)).Where(c => c != null).ToList();
            IdeProjectItem item = project.Items.FirstOrDefault(i => Ide.SamePath(i.Path, path));
            if (item == null)
            {
                // As the IDE's "add new item" does, an empty file joins the project.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                if (!File.Exists(path)) File.WriteAllText(path, "");
                project.Items.Add(item = new IdeProjectItem(host.Ide, project, path));
            }
            var reporter = (Reporter)StandIn.Impl(host.Engine.Reporter);
            int entries = reporter.Entries.Count;
            var output = host.Out;
            int refused = host.InRteOperation(RteCommandKind.Synchronize, () =>
            {
                ProjectElement element = host.CodeServices.GetProjectElement(project.As<EnvDTE.Project>());
                if (element == null)
                {
                    output.WriteLine(project.Name + ": not supported (no parser for the project's language)");
                    return -1;
                }
                LangCompUnit unit = ((VSProjectElement)element).GetLangCompUnit(item.As<EnvDTE.ProjectItem>());
                if (unit == null)
                {
                    output.WriteLine(args[1] + ": the code could not be read (see the parser's report)");
                    return -1;
                }
                int count = 0;
                foreach (Change change in changes)
                {
                    try { change.Apply(unit); }
                    catch (Exception e) when (!(e is UsageException))
                    {
                        count++;
                        output.WriteLine("line " + change.Line + ": " + e.Message);
                    }
                }
                return count;
            });
            if (refused < 0) return 1;
            // The code services end the operation whatever happens, and report a failure to write the
            // code as a bug of the project's reset.
            if (reporter.Entries.Skip(entries).Any(e => e.StartsWith("bug: ProjectElement.Reset failed")))
            {
                output.WriteLine(args[1] + ": the code could not be written (see the bug report)");
                return 1;
            }
            output.WriteLine(args[1] + ": " + (changes.Count - refused) + " changes written" + (refused > 0 ? ", " + refused + " refused" : ""));
            return refused > 0 ? 1 : 0;
        }

        // One line of the file of changes.
        class Change
        {
            // The code model's name for each kind, as in its Create and Remove methods.
            static readonly Dictionary<string, string> Kinds = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "namespace", "Namespace" }, { "class", "Class" }, { "structure", "Struct" }, { "interface", "Interface" },
                { "enum", "Enum" }, { "member", "EnumMember" }, { "delegate", "Delegate" }, { "module", "Module" },
                { "method", "Method" }, { "property", "Property" }, { "get", "Getter" }, { "set", "Setter" },
                { "event", "Event" }, { "field", "Field" }, { "constant", "Constant" }, { "parameter", "Parameter" },
            };

            // VB keywords for the code model's flags.
            static readonly Dictionary<string, string> Flags = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "shared", "static" }, { "mustinherit", "abstract" }, { "notinheritable", "sealed" }, { "shadows", "new" },
                { "overridable", "virtual" }, { "overrides", "override" }, { "paramarray", "params" },
            };

            static readonly Dictionary<string, Access> Accesses = new Dictionary<string, Access>(StringComparer.OrdinalIgnoreCase)
            {
                { "public", Access.PublicAccess }, { "protected", Access.ProtectedAccess }, { "private", Access.PrivateAccess },
                { "friend", Access.InternalAccess }, { "protected friend", Access.ProtectedInternalAccess },
            };

            public int Line;
            string verb, kind, path, argument, type, value;

            // The change on a line, null for a blank or comment line; a line that is no change is a
            // usage error.
            public static Change Parse(string text, int line)
            {
                text = text.Trim();
                if (text.Length == 0 || text.StartsWith("#")) return null;
                Match m = Regex.Match(text, @"^(?<verb>\w+)\s+(?<path>\S+)\s*(?<rest>.*)$");
                var change = new Change { Line = line, verb = m.Groups["verb"].Value.ToLowerInvariant(), path = m.Groups["path"].Value, argument = m.Groups["rest"].Value };
                bool ok = m.Success;
                switch (change.verb)
                {
                    case "add":
                        Match add = Regex.Match(change.argument, @"^(?<path>\S+)(?:\s+As\s+(?<type>.+?))?(?:\s*=\s*(?<value>.*))?$", RegexOptions.IgnoreCase);
                        ok &= add.Success && Kinds.TryGetValue(change.path, out change.kind);
                        change.path = add.Groups["path"].Value;
                        if (add.Groups["type"].Success) change.type = add.Groups["type"].Value;
                        if (add.Groups["value"].Success) change.value = add.Groups["value"].Value;
                        break;
                    case "access":
                        change.argument = Regex.Replace(change.argument, @"\s+", " ");
                        ok &= Accesses.ContainsKey(change.argument);
                        break;
                    case "rename": case "retype": case "set": case "clear":
                        ok &= change.argument.Length > 0;
                        break;
                    case "value":
                        break;
                    case "remove":
                        ok &= change.argument.Length == 0;
                        break;
                    default:
                        ok = false;
                        break;
                }
                if (!ok) throw new UsageException("line " + line + " is no change: " + text);
                return change;
            }

            public void Apply(LangCompUnit unit)
            {
                switch (verb)
                {
                    case "add": Add(unit); break;
                    case "rename": Find(unit, path).Name = argument; break;
                    case "retype": Set(Find(unit, path), "Type", argument); break;
                    case "value": Set(Find(unit, path), "InitialValue", argument); break;
                    case "access": ((LangElement)Find(unit, path)).Access = Accesses[argument]; break;
                    case "set": case "clear": SetFlag(Find(unit, path)); break;
                    case "remove": Remove(unit); break;
                }
            }

            void Add(LangCompUnit unit)
            {
                bool block = kind == "Getter" || kind == "Setter";
                int slash = path.LastIndexOf('/');
                StructuralElement parent = block ? Find(unit, path) : slash < 0 ? unit : Find(unit, path.Substring(0, slash));
                MethodInfo create = parent.GetType().GetMethods().FirstOrDefault(m => m.Name == "Create" + kind && m.GetParameters().Length <= 1)
                    ?? throw new InvalidOperationException(Describe(parent) + " holds no " + kind.ToLowerInvariant());
                var element = (LangElement)Invoke(create, parent, create.GetParameters().Select(p => (object)null).ToArray());
                if (!block) element.Name = path.Substring(slash + 1);
                // A method or delegate is a function when it has a type, else a sub.
                element.GetType().GetProperty("IsFunction")?.SetValue(element, type != null);
                if (type != null) Set(element, "Type", type);
                if (value != null) Set(element, "InitialValue", value);
            }

            void Remove(LangCompUnit unit)
            {
                StructuralElement element = Find(unit, path);
                string name = element.GetType().Name.Substring("Lang".Length);
                name = name == "PropertyGet" ? "Getter" : name == "PropertySet" ? "Setter" : element is LangType && !(element is LangModule) ? "NestedType"
                    : element is LangBase b ? (b.BaseKind == BaseKind.ClassBase ? "BaseClass" : "BaseInterface") : name;
                MethodInfo remove = element.Parent.GetType().GetMethods().FirstOrDefault(m => m.Name == "Remove" + name && m.GetParameters().Length <= 1)
                    ?? throw new InvalidOperationException(Describe(element.Parent) + " cannot remove " + Describe(element));
                Invoke(remove, element.Parent, remove.GetParameters().Length == 0 ? new object[0] : new object[] { element });
            }

            void SetFlag(StructuralElement element)
            {
                string flag = Flags.TryGetValue(argument, out string name) ? name : argument;
                PropertyInfo property = element.GetType().GetProperty("Is" + flag, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null || property.PropertyType != typeof(bool) || !property.CanWrite)
                    throw new InvalidOperationException(Describe(element) + " has no flag " + argument);
                Invoke(property.GetSetMethod(), element, verb == "set");
            }

            static void Set(StructuralElement element, string name, string text)
            {
                PropertyInfo property = element.GetType().GetProperty(name)
                    ?? throw new InvalidOperationException(Describe(element) + " has no " + (name == "Type" ? "type" : "initial value"));
                Invoke(property.GetSetMethod(), element, text);
            }

            // The element at the path: each name is a child of the one before it (VB names ignore
            // case); "get" and "set" are a property's blocks.
            static StructuralElement Find(LangCompUnit unit, string path)
            {
                StructuralElement found = unit;
                foreach (string name in path.Split('/'))
                {
                    var property = found as LangProperty;
                    StructuralElement next = property != null && name.Equals("get", StringComparison.OrdinalIgnoreCase) ? property.Getter
                        : property != null && name.Equals("set", StringComparison.OrdinalIgnoreCase) ? (StructuralElement)property.Setter
                        : found.GetChildren().OrderBy(c => c is LangBase).FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
                    found = next ?? throw new InvalidOperationException(Describe(found) + " holds no " + name);
                }
                return found;
            }

            static string Describe(StructuralElement element) =>
                element is LangCompUnit ? "the file" : "the " + element.GetType().Name.Substring("Lang".Length).ToLowerInvariant() + " " + element.Name;

            static object Invoke(MethodInfo method, object target, params object[] arguments)
            {
                try { return method.Invoke(target, arguments); }
                catch (TargetInvocationException e) when (e.InnerException != null)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    throw;
                }
            }
        }
    }
}
