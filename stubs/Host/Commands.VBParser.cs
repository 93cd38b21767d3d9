// The VB parser's jobs (007) as host commands, each inside an RTE operation of the code services: the
// code model of a VB file as the parser reads it, a type name resolved from a type of the file, the
// element at a caret, and browsing to an element's code. A file is named by its path in the project;
// an element by a path of names from the file down, "/" between them (Shapes/Circle/Area).
namespace Host
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Privaro.CYSARIO.VSRTE.CodeServices;
    using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
    using Privaro.CYSARIO.VSRTE.TypeServices;

    static class VBParserCommands
    {
        [Command("parse-vb", "<project> <file>: the code model of the project's VB file as the VB parser reads it (kinds, names, access, types, parameters, lines), or where the parse failed")]
        static int ParseVB(Host host, string[] args)
        {
            if (args.Length != 2) throw new UsageException("parse-vb needs a project and a file");
            return InFile(host, args[0], args[1], RteCommandKind.Unknown, (file, output) =>
            {
                Print(output, file, file.CompUnit, 1);
                return 0;
            });
        }

        [Command("resolve-vb", "<project> <file> <type> <name>...: each name as the VB name resolver finds it from the type (a path in the file): a type of the project, of a referenced project or assembly, a namespace, or not found")]
        static int ResolveVB(Host host, string[] args)
        {
            if (args.Length < 4) throw new UsageException("resolve-vb needs a project, a file, a type and names");
            return InFile(host, args[0], args[1], RteCommandKind.Unknown, (file, output) =>
            {
                LangType context = Find(file, args[2]) as LangType ?? throw new UsageException(args[2] + " is no type");
                int unknown = 0;
                foreach (string name in args.Skip(3))
                {
                    ReferenceElement found = file.ProjectElement.NameResolver.ResolveName(name, context);
                    string where = found is LangTypeRef type ? " (project " + type.Unwrap.ProjectElement.Name + ")"
                        : found is CLRTypeRef clr ? " (assembly " + AssemblyOf(clr.Unwrap) + ")" : "";
                    if (found is InvalidRef) unknown++;
                    output.WriteLine(name + ": " + (found is InvalidRef ? "not found" : found.Kind + " " + found.FullName + where));
                }
                return unknown > 0 ? 1 : 0;
            });
        }

        [Command("select-vb", "<project> <file> <line> <column>: puts the caret of the file's editor there and prints the signature of the code element it is in")]
        static int SelectVB(Host host, string[] args)
        {
            if (args.Length != 4 || !int.TryParse(args[2], out int line) || !int.TryParse(args[3], out int column))
                throw new UsageException("select-vb needs a project, a file, a line and a column");
            IdeDocument document = host.Ide.OpenWindow(PathIn(host.Ide.FindProject(args[0]), args[1])).Shown;
            int index = 0;
            for (int l = 1; l < line; l++) index = document.StartOfNextLine(index);
            index = Math.Min(index + column - 1, document.Text.Length);
            ((IdeSelection)StandIn.Impl(document.Selection)).MoveToAbsoluteOffset(document.OffsetOf(index), false);
            var output = host.Out;
            return host.InRteOperation(RteCommandKind.Browse, () =>
            {
                // The code services find no element for a caret outside every element.
                try { output.WriteLine(host.CodeServices.GetSignatureForLangElementSelected(document.As<EnvDTE.Document>())); }
                catch (NullReferenceException)
                {
                    output.WriteLine("no code element at line " + line + ", column " + column);
                    return 1;
                }
                return 0;
            });
        }

        [Command("browse-vb", "<project> <file> <element>: browses to the element's code (a path in the file) and prints the line the editor selects")]
        static int BrowseVB(Host host, string[] args)
        {
            if (args.Length != 3) throw new UsageException("browse-vb needs a project, a file and an element");
            return InFile(host, args[0], args[1], RteCommandKind.Browse, (file, output) =>
            {
                ((LangElement)Find(file, args[2])).BrowseCode();
                IdeDocument document = host.Ide.FindOpenDocument(PathIn(host.Ide.FindProject(args[0]), args[1]));
                var selection = (IdeSelection)StandIn.Impl(document.Selection);
                output.WriteLine(document.Name + " line " + IdePoint.Of(selection.TopPoint).Line + ": " + selection.Text.TrimEnd('\r', '\n'));
                return 0;
            });
        }

        static string AssemblyOf(CLRTypeWrapper type)
        {
            object parent = type.GetParent();
            while (parent is CLRTypeWrapper outer) parent = outer.GetParent();
            return ((CLRAssemblyWrapper)parent).GetName();
        }

        // Runs the job on the project's parsed file, or prints the parse status and where it failed.
        static int InFile(Host host, string projectName, string fileName, RteCommandKind command, Func<SourceFileElement, TextWriter, int> job)
        {
            IdeProject project = host.Ide.FindProject(projectName);
            string path = PathIn(project, fileName);
            var output = host.Out;
            return host.InRteOperation(command, () =>
            {
                ProjectElement element = host.CodeServices.GetProjectElement(project.As<EnvDTE.Project>());
                if (element == null)
                {
                    output.WriteLine(project.Name + ": not supported (no parser for the project's language)");
                    return 1;
                }
                SourceFileElement file = element.GetChildren().OfType<SourceFileElement>().First(f => string.Equals(f.Name, Path.GetFileName(path), StringComparison.OrdinalIgnoreCase));
                file.GetChildren();
                ParseResult result = file.LastParseResult;
                output.WriteLine(fileName + ": " + result.Status + (result.ErrorMessage.Length > 0 ? ": " + result.ErrorMessage : ""));
                return result.IsInputValid ? job(file, output) : 1;
            });
        }

        static string PathIn(IdeProject project, string fileName)
        {
            string path = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(project.FileName), fileName));
            if (!project.Items.Any(i => Ide.SamePath(i.Path, path))) throw new UsageException("no file " + fileName + " in project " + project.Name);
            return path;
        }

        // The element at the path: each name is a child of the one before it (VB names ignore case).
        static StructuralElement Find(SourceFileElement file, string path)
        {
            StructuralElement found = file.CompUnit;
            foreach (string name in path.Split('/'))
                found = found.GetChildren().FirstOrDefault(c => !(c is LangBase) && string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase))
                    ?? throw new UsageException("no " + name + " in " + (found is LangCompUnit ? file.Name : found.Name));
            return found;
        }

        static void Print(TextWriter output, SourceFileElement file, StructuralElement parent, int depth)
        {
            foreach (LangElement element in parent.GetChildren().OfType<LangElement>().Where(e => !(e is LangParameter)))
            {
                output.WriteLine(new string(' ', 2 * depth) + Describe(element) + "  " + Lines(file, element.ElementRange));
                Print(output, file, element, depth + 1);
            }
        }

        static readonly Dictionary<string, string> Kinds = new Dictionary<string, string>
        {
            { "OptionStatement", "option" }, { "UsingStatement", "imports" }, { "UsingAlias", "imports" }, { "FileAttribute", "attribute" },
            { "Struct", "structure" }, { "EnumMember", "member" }, { "PropertyGet", "get" }, { "PropertySet", "set" },
        };

        static readonly string[] AccessKeywords = { "Public", "Protected", "Friend", "Private", "Dim" };

        // Kind, attributes, name, parameters, type, value, access, the other modifiers, what a method
        // handles and what a member implements, and the comment the parser gave the element.
        static string Describe(LangElement element)
        {
            string kind = element.GetType().Name.Substring("Lang".Length);
            var text = new List<string> { Kinds.TryGetValue(kind, out string name) ? name : kind.ToLowerInvariant() };
            if (element is LangBase b) text[0] = b.BaseKind == BaseKind.ClassBase || b.Parent is LangInterface ? "inherits" : "implements";
            if (element is LangMethod m && m.Kind != MethodKind.RegularMethod)
                text[0] = m.Kind == MethodKind.ExternalMethod ? "declare" : m.Kind == MethodKind.StaticConstructor ? "shared constructor" : "constructor";
            if (element.Attributes.Length > 0) text.Add("<" + string.Join(", ", element.Attributes) + ">");
            if (element is LangFileAttribute a) text.Add(a.IsAssembly ? "Assembly:" : "Module:");
            if (!(element is LangPropertyGet || element is LangPropertySet)) text.Add(element.Name + Parameters(element));
            else text.Add(Parameters(element));
            text.Add(Value(element, "AliasFor", "= "));
            text.Add(Value(element, "Argument", ""));
            text.Add(Value(element, "Type", "As "));
            text.Add(Value(element, "InitialValue", "= "));
            if (element is LangType || element is LangTypeMember) text.Add(AccessName(element.Access));
            text.AddRange(element.Modifiers.Where(k => !AccessKeywords.Contains(k, StringComparer.OrdinalIgnoreCase)));
            if (element is LangMethod h && h.HandledEvents.Length > 0) text.Add("Handles " + string.Join(", ", h.HandledEvents));
            string[] implemented = element.GetType().GetProperty("MethodImplementations")?.GetValue(element) as string[];
            if (implemented != null && implemented.Length > 0) text.Add("Implements " + string.Join(", ", implemented));
            if (!string.IsNullOrEmpty(element.Documentation)) text.Add("'" + element.Documentation.Replace("\r", "").Replace("\n", " / "));
            return string.Join(" ", text.Where(t => t.Length > 0));
        }

        // The parameter list of a method, delegate, property, setter or event (none for an event
        // declared with a type).
        static string Parameters(LangElement element)
        {
            if (!(element.GetType().GetProperty("Parameters")?.GetValue(element) is StructuralElements parameters)) return "";
            if (element is LangEvent && parameters.Count == 0 && Value(element, "Type", "") != "") return "";
            return "(" + string.Join(", ", parameters.Cast<LangParameter>().Select(p =>
                string.Join(" ", p.Modifiers.Concat(new[] { p.Name + Value(p, "Type", " As ") + Value(p, "InitialValue", " = ") })))) + ")";
        }

        static string Value(LangElement element, string property, string prefix)
        {
            string value = element.GetType().GetProperty(property)?.GetValue(element) as string;
            return string.IsNullOrEmpty(value) ? "" : prefix + value;
        }

        static string AccessName(Access access)
        {
            switch (access)
            {
                case Access.PublicAccess: return "public";
                case Access.ProtectedAccess: return "protected";
                case Access.PrivateAccess: return "private";
                case Access.InternalAccess: return "friend";
                case Access.ProtectedInternalAccess: return "protected friend";
                default: return "";
            }
        }

        // The lines and columns (from 1) of the range's first and last characters, a line break at its
        // end left out.
        static string Lines(SourceFileElement file, TextRange range)
        {
            if (range.IsNil()) return "";
            string text = file.TextManager.Image();
            int begin = new TextRange(file.TextManager.Begin(), range.Begin).Length;
            int end = begin + range.Image.TrimEnd('\r', '\n').Length - 1;
            return "[" + Position(text, begin) + "-" + Position(text, Math.Max(begin, end)) + "]";
        }

        static string Position(string text, int index)
        {
            int lineStart = text.LastIndexOf('\n', Math.Max(0, index - 1)) + 1;
            if (index == 0) lineStart = 0;
            return (text.Take(index).Count(c => c == '\n') + 1) + ":" + (index - lineStart + 1);
        }
    }
}
