// Stand-in for the round-trip engine (can't be had here), the part that the model assistant (006)
// reaches: the engine starts the model assistant with itself (IModelAssistantManager.Start), which
// registers its commands in the engine's commands; the engine's model actions (read and write actions
// on the model, undo units that are the model server's undo intervals, a write action's rollback)
// and its profile mapping (an element's language modifiers and attributes, kept as tagged values of
// the .Net profile). Also the IDE's help command that the model assistant's help calls.
namespace Host
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using RTE;

    public partial class Host
    {
        public IModelAssistantManager ModelAssistant { get; private set; }

        [Start(30)]
        static void StartModelAssistant(Host host)
        {
            host.ModelAssistant = new Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantManager();
            host.ModelAssistant.Start(host.Rte);
        }

        [Start(30, Stop = true)]
        static void StopModelAssistant(Host host)
        {
            host.ModelAssistant?.Stop();
        }
    }

    public partial class Engine
    {
        ICommands commands;
        IProfile profile;

        public ICommands Commands => commands ?? (commands = StandIn.For<ICommands>(new EngineCommands()));

        public IProfile Profile => profile ?? (profile = StandIn.For<IProfile>(new EngineProfile()));
    }

    public partial class EngineServices
    {
        IModelActionManager modelActions;

        public IModelActionManager ModelActionManager => modelActions ?? (modelActions = StandIn.For<IModelActionManager>(new ModelActions(host)));

        public IModelActionManager ModelAssistantActionManager => ModelActionManager;

        public IModelAssistantManager ModelAssistantManager => host.ModelAssistant;
    }

    // The engine's commands, by GUID.
    public class EngineCommands : IEnumerable
    {
        readonly List<ICommand> commands = new List<ICommand>();

        public int Count => commands.Count;

        public void Add(ICommand Command) { commands.Add(Command); }

        public void Remove(string GUIDString) { commands.RemoveAll(c => c.GUID == GUIDString); }

        public ICommand Item(object Index) => Index is string guid ? commands.FirstOrDefault(c => c.GUID == guid) : commands[Convert.ToInt32(Index) - 1];

        public IEnumerator GetEnumerator() => commands.GetEnumerator();
    }

    // The engine's model actions. Undo units nest; the outermost one is an undo interval of the
    // engine's client of the model server. A write action can be rolled back to the models as they
    // were when it was created.
    public class ModelActions
    {
        readonly Host host;
        int undoDepth;

        public ModelActions(Host host) { this.host = host; }

        public void OpenUndo(string Caption)
        {
            if (undoDepth++ == 0) host.ModelServer.Client.OpenUndoInterval(Caption, "", 0);
        }

        public void CloseUndo()
        {
            if (--undoDepth == 0) host.ModelServer.Client.CloseUndoInterval();
        }

        public ModelAction CreateAction() => StandIn.For<ModelAction>(new Action(null));

        public ModelAction CreateReadAction() => CreateAction();

        public ModelAction CreateWriteAction(rteModelActionWriteReason Reason) =>
            StandIn.For<ModelAction>(new Action(host.ModelServer.Session.Opened.Select(m => m.RootElement.Snapshot()).ToList()));

        public class Action
        {
            readonly List<System.Action> rollBack;

            public Action(List<System.Action> rollBack) { this.rollBack = rollBack; }

            public void StartRead() { }

            public void StartWrite(rteModelActionWriteReason Reason) { }

            public void Complete() { }

            public void RollBack()
            {
                if (rollBack == null) throw new InvalidOperationException("only a write action can be rolled back");
                rollBack.ForEach(restore => restore());
            }
        }
    }

    // The engine's profile: its mapping keeps an element's language modifiers and attributes as the
    // tagged values LanguageModifiers and LanguageAttributes of the .Net profile; an association end's
    // are its association's.
    public partial class EngineProfile
    {
        public ITVSMapping Mapping { get; } = StandIn.For<ITVSMapping>(new TVSMapping());

        public partial class TVSMapping
        {
            static ModelElement Mapped(object ModelObject)
            {
                ModelElement element = ModelElement.Of(ModelObject);
                return element.Kind == "AssociationEnd" ? element.Owner : element;
            }

            public string get_Modifiers(object ModelObject) => Mapped(ModelObject).GetTaggedValueAsString(".Net", "LanguageModifiers");

            public void set_Modifiers(object ModelObject, string LHS) { Mapped(ModelObject).SetOrRemoveTaggedValue(".Net", "LanguageModifiers", LHS); }

            public string get_Attributes(object ModelObject) => Mapped(ModelObject).GetTaggedValueAsString(".Net", "LanguageAttributes");

            public void set_Attributes(object ModelObject, string value) { Mapped(ModelObject).SetOrRemoveTaggedValue(".Net", "LanguageAttributes", value); }
        }
    }

    public partial class Ide
    {
        // The IDE's commands that the project runs: only its help, which prints the topic asked for.
        public void ExecuteCommand(string CommandName, string CommandArgs)
        {
            if (CommandName != "Help.F1Help") throw new ArgumentException("no IDE command " + CommandName);
            host.Out.WriteLine("help: " + CommandArgs);
        }
    }
}
