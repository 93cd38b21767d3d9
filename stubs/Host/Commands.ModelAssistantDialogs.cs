// The model assistant's Add dialogs (006) as the host runs them (model-command csharpclass, vbenum, ...):
// the user at the screen fills the dialog from the command's fields before pressing OK.
// And stand-ins (can't be had here) for what the dialogs write through. The round-trip engine's
// property inspector keeps each property written to an element as the element's tagged value of the
// profile "RTE", so the saved model shows what the dialog wrote, and makes a property's accessor
// operations; its model preferences know a model's attribute types (the .Net profile's list for the
// model's language); its profile mapping keeps an element's implementation file and C# enum base type
// (tagged values of the .Net profile). The model server's models answer name queries (IRMSQuery), and
// a classifier makes an association to another, whose first end has a name, stereotype and navigability.
namespace Host
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Privaro.CYSARIO.VSRTE.ModelAssistant.TypeSelection;
    using RMSLib;
    using RTE;
    using UML70INTERFACELib;

    static partial class ModelAssistantCommands
    {
        const string FieldsUsage = "<control>=<value> types into a text box or picks in a combo box (name=Dog: textBoxName, access=public: comboBoxAccess), "
            + "<box> ticks a check box or radio button (abstract: checkBoxAbstract), members=A=1,B=2 adds enum members, params=<p>;<p> adds parameters "
            + "(C#: [ref|out|params] <type> <name>, VB: ByVal|ByRef <name> As <type>), interfaces=NS.I,... picks interfaces in the type chooser";

        // Fills an Add dialog as the user would: each field in turn, through the control that it names.
        // A field that the dialog can't take is an error: the dialog is cancelled.
        static void Fill(Host host, Options options, Form form, IEnumerable<string> fields)
        {
            try
            {
                foreach (string field in fields)
                {
                    int equals = field.IndexOf('=');
                    string key = equals < 0 ? field : field.Substring(0, equals), value = equals < 0 ? null : field.Substring(equals + 1);
                    if (value != null && key == "members")
                        foreach (string member in value.Split(','))
                        {
                            int at = member.IndexOf('=');
                            if (at < 0) throw new UsageException("an enum member is <name>=<value>: " + member);
                            Type(Named(form, "textBoxMemberName"), member.Substring(0, at));
                            Type(Named(form, "textBoxMemberConstant"), member.Substring(at + 1));
                            Click(Named(Named(form, "enumMembersControl"), "buttonAdd"));
                        }
                    else if (value != null && key == "params")
                        foreach (string parameter in value.Split(';'))
                            AddParameter(form, parameter.Trim());
                    else if (value != null && key == "interfaces")
                        foreach (string name in value.Split(','))
                            PickInterface(form, name.Trim());
                    else
                        Set(Find(form, key, value == null), value);
                }
            }
            catch (UsageException e)
            {
                host.Error.WriteLine("error: " + e.Message);
                options.Cancel = true;
            }
        }

        // The text box or combo box (for a value) or the check box or radio button (for none) that the
        // key names without its kind.
        static Control Find(Form form, string key, bool box)
        {
            string[] kinds = box ? new[] { "checkBox", "radioButton" } : new[] { "textBox", "comboBox" };
            return All(form).FirstOrDefault(c => kinds.Any(k => string.Equals(c.Name, k + key, StringComparison.OrdinalIgnoreCase)))
                ?? throw new UsageException(form.Name + " has no " + string.Join(" or ", kinds.Select(k => k + key)));
        }

        static IEnumerable<Control> All(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        static Control Named(Control within, string name) =>
            All(within).FirstOrDefault(c => c.Name == name) ?? throw new UsageException(within.Name + " has no " + name);

        static void Set(Control control, string value)
        {
            if (!control.Enabled) throw new UsageException(control.Name + " is disabled");
            if (control is CheckBox check) check.Checked = true;
            else if (control is RadioButton radio) radio.Checked = true;
            else if (control is ComboBox combo && combo.DropDownStyle == ComboBoxStyle.DropDownList)
            {
                int index = combo.FindStringExact(value);
                if (index < 0) throw new UsageException(control.Name + " offers no " + value + " (" + string.Join(", ", combo.Items.Cast<object>()) + ")");
                combo.SelectedIndex = index;
            }
            else Type(control, value);
        }

        static void Type(Control control, string text)
        {
            if (!control.Enabled) throw new UsageException(control.Name + " is disabled");
            control.Text = text;
        }

        static void Click(Control button)
        {
            if (!button.Enabled) throw new UsageException(button.Name + " is disabled");
            ((Button)button).PerformClick();
        }

        // A parameter through the dialog's parameter list: its name, type and modifier, then Add.
        static void AddParameter(Form form, string parameter)
        {
            Control list = Named(form, "listBoxParameters").Parent;
            string[] words = parameter.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string modifier = "", type, name;
            int asAt = Array.IndexOf(words, "As");
            if (asAt > 0)
            {
                // VB: <modifier>... <name> As <type>
                modifier = string.Join(" ", words.Take(asAt - 1));
                name = words[asAt - 1];
                type = string.Join(" ", words.Skip(asAt + 1));
            }
            else
            {
                // C#: [ref|out|params] <type> <name>
                if (words.Length > 2) modifier = words[0];
                if (words.Length < 2) throw new UsageException("a parameter is [<modifier>] <type> <name>: " + parameter);
                name = words[words.Length - 1];
                type = string.Join(" ", words.Skip(modifier == "" ? 0 : 1).Take(words.Length - (modifier == "" ? 1 : 2)));
            }
            Type(Named(list, "textBoxParameterName"), name);
            Type(Named(list, "comboBoxParameterType"), type);
            Set(Named(list, "comboBoxParameterModifier"), modifier);
            Click(Named(list, "buttonAdd"));
        }

        // An interface through the dialog's interface list: Add opens the type chooser, in which the
        // user opens the model's namespaces down to the interface (NS.I), selects it and presses OK.
        static void PickInterface(Form form, string name)
        {
            string error = null;
            EventHandler choose = null;
            choose = (s, e) =>
            {
                if (!(Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible) is TypeChooser chooser)) return;
                Application.Idle -= choose;
                var tree = (TreeView)Named(chooser, "tvwTypePicker");
                TreeNode node = tree.Nodes.Cast<TreeNode>().SelectMany(root => root.Nodes.Cast<TreeNode>())
                    .Select(model => Path(model, name.Split('.'))).FirstOrDefault(n => n != null);
                if (node != null) tree.SelectedNode = node;
                else error = "the type chooser offers no " + name;
                ((Button)Named(chooser, node != null ? "cbOk" : "cbCancel")).PerformClick();
            };
            Application.Idle += choose;
            Click(Named(Named(form, "addInterfacesControl1"), "buttonAdd"));
            Application.Idle -= choose;
            if (error != null) throw new UsageException(error);
        }

        // The node below a node at a path of node texts, each node expanded on the way as the user
        // would (its children are filled when it expands).
        static TreeNode Path(TreeNode node, IEnumerable<string> texts)
        {
            foreach (string text in texts)
            {
                node.Expand();
                node = node.Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text == text);
                if (node == null) return null;
            }
            return node;
        }
    }

    public partial class EngineServices
    {
        IPropertyInspector propertyInspector;
        IModelPreferences modelSettings;

        public IPropertyInspector PropertyInspector => propertyInspector ?? (propertyInspector = StandIn.For<IPropertyInspector>(new PropertyInspector()));

        public IModelPreferences ModelSettings => modelSettings ?? (modelSettings = StandIn.For<IModelPreferences>(new ModelPreferences()));
    }

    // The engine's property inspector: a property written to an element is kept as its tagged value of
    // the profile "RTE" (an empty value removes it). A property's accessors ("Get only", "Set only",
    // "Get and Set") are also made: operations of the property's class, named as the property, with
    // the stereotype get or set.
    public class PropertyInspector
    {
        public void WriteProperty(IUMLElement Element, string Name, string Value, ref string Error, bool Interactive)
        {
            ModelElement element = ModelElement.Of(Element);
            element.SetOrRemoveTaggedValue("RTE", Name, Value);
            if (Name != "PropertyAccessors") return;
            foreach (string accessor in new[] { "get", "set" }.Where(a => Value.IndexOf(a, StringComparison.OrdinalIgnoreCase) >= 0))
                element.Owner.Create(element.Name, MappingConstants.umlOperation, 0, new[] { "Operation" }).Slots["Stereotype"] = accessor;
        }
    }

    // The engine's model preferences: a type is an attribute type of a model when the list of its
    // language in the model's .Net profile (C#AttributeTypes, BasicAttributeTypes for a VB model) names
    // it, or names its namespace with ".*".
    public class ModelPreferences
    {
        public bool IsAttributeType(string pTypeName, object ModelObject)
        {
            var model = (IUMLModel)ModelObject;
            IUMLProfile profile = model.GetProfile(".Net");
            if (profile == null) return false;
            string types = profile.GetTaggedValueAsString((IUMLExtensibleElement)model, model.StereotypeName == "VB" ? "BasicAttributeTypes" : "C#AttributeTypes");
            return types.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Any(t => t == pTypeName || t.EndsWith(".*") && pTypeName.StartsWith(t.Substring(0, t.Length - 1)));
        }
    }

    // A model (RMSModel) answers queries on the session's models (IRMSQuery), as the server's models do.
    public interface ModelQuery : RMSModel, IRMSQuery { }

    public partial class Model
    {
        public RMSElements ResolveName(string theName, bool caseSensitive, short desiredClass) =>
            new SessionModels(session).ResolveName(theName, caseSensitive, desiredClass);
    }

    public partial class ModelElement
    {
        // IUMLClassifier.CreateAssociationTo: an association owned by the classifier, which is its
        // first end, that leads to the supplier.
        public IUMLAssociation CreateAssociationTo(IUMLNamedModelElement supplier)
        {
            var association = new ModelElement(Model, "Association", "", this);
            association.Supplier = supplier;
            return (IUMLAssociation)association.Object;
        }

        // An association's first end: its name, stereotype and navigability.
        public string End1Name { get => Slot("End1Name"); set => SetSlot("End1Name", value); }
        public string End1Stereotype { get => Slot("End1Stereotype"); set => SetSlot("End1Stereotype", value); }
        public bool End1IsNavigable { get => Slot("End1IsNavigable") == "true"; set => Slots["End1IsNavigable"] = value ? "true" : "false"; }
        public string End1TypeExpression { get => Slot("End1TypeExpression"); set => SetSlot("End1TypeExpression", value); }

        // An association's two ends (IUMLAssociationEnd), which its End1 slots describe; a relationship
        // refers to one as <association>::End1. End1 is the end at the supplier (.To) that the
        // association's consumer (its owner) uses, End2 the end at the consumer that the supplier uses.
        ModelElement[] ends;
        IEnumerable<ModelElement> Ends => Kind != "Association" ? Enumerable.Empty<ModelElement>() : ends ?? (ends = new[] { "End1", "End2" }.Select(name =>
        {
            var end = new ModelElement(Model, "AssociationEnd", name, this);
            Children.Remove(end);
            return end;
        }).ToArray());

        public RMSElement IUMLAssociationEnd_get_Consumer() => (Name == "End1" ? Owner.Ref("Consumer") ?? Owner.Owner : Owner.Ref("To"))?.Object;

        ModelElement EndConsumedBy(object consumer) => Ends.FirstOrDefault(end => Of(end.IUMLAssociationEnd_get_Consumer())?.Equals(consumer) == true);

        public IUMLAssociationEnd GetAssociationEndConsumedBy(IUMLNamedModelElement consumer) => (IUMLAssociationEnd)EndConsumedBy(consumer)?.Object;

        public IUMLAssociationEnd GetAssociationEndSuppliedBy(IUMLNamedModelElement supplier)
        {
            ModelElement other = EndConsumedBy(supplier);
            return other == null ? null : (IUMLAssociationEnd)Ends.First(end => end != other).Object;
        }
    }

    public partial class EngineProfile
    {
        public partial class TVSMapping
        {
            public string get_ImplementationFile(object ModelObject) => ModelElement.Of(ModelObject).GetTaggedValueAsString(".Net", "ImplementationFile");

            public void set_ImplementationFile(object ModelObject, string LHS) { ModelElement.Of(ModelObject).SetOrRemoveTaggedValue(".Net", "ImplementationFile", LHS); }

            // The base type of an enum, by its C# name (byte .. ulong); unspecified is no value.
            public void set_CSEnumType(object ModelObject, rteCSEnumType LHS)
            {
                string[] names = { "", "byte", "sbyte", "short", "ushort", "int", "uint", "long", "ulong" };
                ModelElement.Of(ModelObject).SetOrRemoveTaggedValue(".Net", "CSEnumType", names[(int)LHS]);
            }
        }
    }
}
