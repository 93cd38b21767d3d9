// The model assistant's jobs as host commands: a command of the engine (an Add dialog or VB implement)
// run on an element of the --model file, and the type chooser. There is no user here: a scripted user
// (User) plays the dialog from the command's options, answers the message boxes and presses OK; the
// model is then saved and printed.
namespace Host
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Privaro.CYSARIO.VSRTE.ModelAssistant.TypeSelection;
    using RTE;
    using UML70INTERFACELib;

    static class ModelAssistantCommands
    {
        [Command("model-command", "<command> <element> [--check <node>]... [--answer yes|no]... [--cancel] [--screenshot <png>]: runs an engine command "
            + "of the model assistant (vbimplement, csharpclass, ...) on an element (A::B::C) of the --model file; --check clicks a member, an interface "
            + "or a class of the implements dialog (Interfaces/IShape/Draw); after OK the model is saved and printed")]
        static int ModelCommand(Host host, string[] args)
        {
            var options = new Options(args);
            if (options.Rest.Count != 2) throw new UsageException("model-command needs a command and an element");
            FieldInfo guid = typeof(CommandGUIDs).GetField("rte_command" + options.Rest[0] + "GUID")
                ?? throw new UsageException("no command " + options.Rest[0]);
            ICommand command = host.Rte.Commands.Item(guid.GetValue(null))
                ?? throw new UsageException("the model assistant has no command " + options.Rest[0]);
            Model model = host.ModelServer.Model;
            object element = Element(model, options.Rest[1]);
            var user = new User(host, options, form =>
            {
                var tree = Control<TreeView>(form, "tvwAncestors");
                if (tree != null)
                {
                    foreach (string path in options.Checks) Click(tree, Node(tree.Nodes, path));
                    host.Out.WriteLine(Tree(tree.Nodes, "", n => Mark(n) == "" ? "" : " [" + Mark(n) + "]"));
                }
            });
            int modifiers = 0;
            user.Run(() => command.Exec(ref modifiers, ref element));
            if (!user.PressedOk) return 1;
            model.Save(null);
            host.Out.Write(ModelText.Of(model));
            return 0;
        }

        [Command("choose-type", "<element> [--kind <RTE_ELEMENT_KIND member>] [--inherit] [--current <type>] [--pick <node>|--cancel] [--screenshot <png>]: "
            + "the type chooser for an element of the --model file: prints the types it offers, picks one (Basic Types/int, Types from Models/M/NS/Class) "
            + "and prints the chosen type and element")]
        static int ChooseType(Host host, string[] args)
        {
            var options = new Options(args);
            if (options.Rest.Count != 1) throw new UsageException("choose-type needs an element");
            var target = (IUMLElement)Element(host.ModelServer.Model, options.Rest[0]);
            RTE_ELEMENT_KIND kind;
            if (!Enum.TryParse(options.Kind, out kind)) throw new UsageException("no element kind " + options.Kind);
            var chooser = new TypeChooser();
            if (options.Inherit) chooser.InitializeForInheritance(options.Current, host.Rte, target, kind);
            else chooser.Initialize(options.Current, host.Rte, target, kind);
            var user = new User(host, options, form =>
            {
                var tree = Control<TreeView>(form, "tvwTypePicker");
                foreach (TreeNode node in tree.Nodes) node.ExpandAll();
                host.Out.WriteLine(Tree(tree.Nodes, "", n => ""));
                if (options.Pick != null) tree.SelectedNode = Node(tree.Nodes, options.Pick);
            });
            DialogResult result = DialogResult.None;
            user.Run(() => result = chooser.ShowDialog());
            if (result != DialogResult.OK)
            {
                host.Out.WriteLine("cancelled");
                return 1;
            }
            host.Out.WriteLine("type: " + chooser.SelectedType);
            host.Out.WriteLine("element: " + (chooser.SelectedElement == null ? "none" : ModelElement.Of(chooser.SelectedElement).QualifiedName));
            return 0;
        }

        static object Element(Model model, string name) => (model.Find(name) ?? throw new UsageException("no element " + name + " in " + model.FileName)).Object;

        static T Control<T>(Form form, string name) where T : Control => form.Controls.Find(name, true).OfType<T>().FirstOrDefault();

        // The node at a path of node texts joined by "/".
        static TreeNode Node(TreeNodeCollection nodes, string path)
        {
            TreeNode node = null;
            foreach (string text in path.Split('/'))
            {
                node = nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text == text) ?? throw new UsageException("no node " + text + " on the path " + path);
                nodes = node.Nodes;
            }
            return node;
        }

        static string Tree(TreeNodeCollection nodes, string indent, Func<TreeNode, string> mark) =>
            string.Join("\n", nodes.Cast<TreeNode>().Select(n => indent + n.Text + mark(n) + (n.Nodes.Count > 0 ? "\n" + Tree(n.Nodes, indent + "  ", mark) : "")));

        // The state that the implements dialog shows by a node's image.
        static string Mark(TreeNode node)
        {
            switch (node.ImageIndex)
            {
                case 2: case 5: case 8: case 11: case 14: case 17: return "x";
                case 3: case 7: case 12: return "~";
                case 9: case 15: case 18: return "implemented";
                case 6: return "";
                default: return " ";
            }
        }

        // A user's click on the node's check image, which sits left of its text (its parents expanded).
        static void Click(TreeView tree, TreeNode node)
        {
            node.EnsureVisible();
            Rectangle bounds = node.Bounds;
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, bounds.X - 30, bounds.Y + bounds.Height / 2, 0) });
        }

        class Options
        {
            public readonly List<string> Rest = new List<string>(), Checks = new List<string>();
            public readonly Queue<string> Answers = new Queue<string>();
            public bool Cancel, Inherit;
            public string Screenshot, Pick, Current = "", Kind = "RTE_ELEMENT_KIND_CLASS";

            public Options(string[] args)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string Next() => ++i < args.Length ? args[i] : throw new UsageException(args[i - 1] + " needs a value");
                    switch (args[i])
                    {
                        case "--check": Checks.Add(Next()); break;
                        case "--answer": Answers.Enqueue(Next()); break;
                        case "--cancel": Cancel = true; break;
                        case "--inherit": Inherit = true; break;
                        case "--screenshot": Screenshot = Next(); break;
                        case "--pick": Pick = Next(); break;
                        case "--current": Current = Next(); break;
                        case "--kind": Kind = Next(); break;
                        default: Rest.Add(args[i]); break;
                    }
                }
            }
        }

        // The user at the screen: once the dialog shows, it does what the options say and presses OK
        // (or Cancel); it reads each message box aloud and answers it (yes unless --answer says other);
        // a dialog that stays open after OK is cancelled.
        class User
        {
            readonly Host host;
            readonly Options options;
            readonly Action<Form> act;
            Form dialog;
            bool pressed;
            int waited;

            public User(Host host, Options options, Action<Form> act)
            {
                this.host = host;
                this.options = options;
                this.act = act;
            }

            public bool PressedOk { get; private set; }

            public void Run(Action job)
            {
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) => Step();
                    timer.Start();
                    job();
                }
            }

            void Step()
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (top == null) return;
                FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    host.Out.WriteLine("message: " + text.GetValue(top));
                    var buttons = ((Button[])top.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(top)).Where(b => b != null).ToList();
                    Func<Button, string> label = b => b.Text.Replace("&", "");
                    string answer = buttons.Any(b => label(b) == "Yes") ? (options.Answers.Count > 0 ? options.Answers.Dequeue() : "yes") : "ok";
                    Press(buttons.First(b => label(b).Equals(answer, StringComparison.OrdinalIgnoreCase)));
                }
                else if (dialog == null)
                {
                    dialog = top;
                    act(dialog);
                }
                else if (top == dialog && !pressed && ++waited > 2)
                {
                    // A few ticks after acting, once the dialog has painted what the user did.
                    pressed = true;
                    if (options.Screenshot != null) Screenshot(dialog, options.Screenshot);
                    PressedOk = !options.Cancel;
                    Press(options.Cancel ? Button(dialog, dialog.CancelButton, "buttonCancel") : Button(dialog, dialog.AcceptButton, "buttonOK"));
                }
                else if (top == dialog && pressed)
                {
                    host.Out.WriteLine("the dialog stays open: cancel");
                    PressedOk = false;
                    Press(Button(dialog, dialog.CancelButton, "buttonCancel"));
                }
            }

            // A press runs from the message loop, not inside the timer's tick, so that the ticks go
            // on while what it opens (a message box) waits for the user.
            static void Press(Button button) { button.BeginInvoke(new Action(button.PerformClick)); }

            // The dialog's OK or Cancel button (an Add dialog names them buttonOK and buttonCancel).
            static Button Button(Form form, IButtonControl button, string name) => (Button)button ?? Control<Button>(form, name);

            static void Screenshot(Form form, string file)
            {
                using (var bitmap = new Bitmap(form.Width, form.Height))
                {
                    using (Graphics graphics = Graphics.FromImage(bitmap)) graphics.CopyFromScreen(form.Location, Point.Empty, form.Size);
                    bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                }
            }
        }
    }
}
