namespace Privaro.CYSARIO.VSRTE.ModelAssistant
{
	using System;
	using System.Windows.Forms;
	using Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs;
	using Privaro.CYSARIO.VSRTE.ModelAssistant.TypeSelection;
	using RTE;
	using UML70INTERFACELib;

	/// <summary>
	/// The model assistant as the engine starts it: Start registers with the engine one command for
	/// each Add command that has a dialog here (and VB implement), Stop removes them again.
	/// </summary>
	public class ModelAssistantManager : IModelAssistantManager
	{
		private Irte m_rte;
		private readonly System.Collections.ArrayList m_commands = new System.Collections.ArrayList();

		public void Start(Irte RHS)
		{
			m_rte = RHS;
			Add(CommandGUIDs.rte_commandcsharpclassGUID, delegate { return new CSharpDialogAddClass(); }, true);
			Add(CommandGUIDs.rte_commandcsharpstructGUID, delegate { return new CSharpDialogAddStruct(); }, true);
			Add(CommandGUIDs.rte_commandcsharpinterfaceGUID, delegate { return new CSharpDialogAddInterface(); }, true);
			Add(CommandGUIDs.rte_commandcsharpenumGUID, delegate { return new CSharpDialogAddEnum(); }, true);
			Add(CommandGUIDs.rte_commandcsharppropertyGUID, delegate { return new CSharpDialogAddProperty(); }, true);
			Add(CommandGUIDs.rte_commandcsharpdelegateGUID, delegate { return new CSharpDialogAddDelegate(); }, true);
			Add(CommandGUIDs.rte_commandcsharpeventGUID, delegate { return new CSharpDialogAddEvent(); }, true);
			Add(CommandGUIDs.rte_commandvbclassGUID, delegate { return new VBDialogAddClass(); }, false);
			Add(CommandGUIDs.rte_commandvbstructGUID, delegate { return new VBDialogAddStructure(); }, false);
			Add(CommandGUIDs.rte_commandvbinterfaceGUID, delegate { return new VBDialogAddInterface(); }, false);
			Add(CommandGUIDs.rte_commandvbenumGUID, delegate { return new VBDialogAddEnum(); }, false);
			Add(CommandGUIDs.rte_commandvbpropertyGUID, delegate { return new VBDialogAddProperty(); }, false);
			Add(CommandGUIDs.rte_commandvbdelegateGUID, delegate { return new VBDialogAddDelegate(); }, false);
			Add(CommandGUIDs.rte_commandvbeventGUID, delegate { return new VBDialogAddEvent(); }, false);
			Command implement = new Command(CommandGUIDs.rte_commandvbimplementGUID, delegate(object element)
			{
				ImplementsForm form = new ImplementsForm();
				form.Initialize((IUMLClass)element, m_rte);
				form.ShowDialog();
			});
			m_commands.Add(implement);
			m_rte.Commands.Add(implement);
		}

		public void Stop()
		{
			foreach (Command command in m_commands)
			{
				m_rte.Commands.Remove(command.GUID);
			}
			m_commands.Clear();
		}

		/// <summary>
		/// Shows the help topic of a dialog: the IDE's help for the context id.
		/// </summary>
		public void DisplayHelp(string bstrContextId)
		{
			((EnvDTE._DTE)m_rte.DTE).ExecuteCommand("Help.F1Help", bstrContextId);
		}

		private delegate BaseDialog DialogMaker();

		// An Add command opens its dialog on the element, with the dialog engine of its language.
		private void Add(string guid, DialogMaker maker, bool isCSharp)
		{
			Command command = new Command(guid, delegate(object element)
			{
				BaseDialog dialog = maker();
				dialog.Initialize(m_rte, element, isCSharp ? (DialogEngine)new CSharpDialogEngine(m_rte) : new VBDialogEngine(m_rte));
				dialog.ShowDialog();
			});
			m_commands.Add(command);
			m_rte.Commands.Add(command);
		}

		/// <summary>
		/// A command of the engine; Exec runs it on the selected model element, which comes as the context.
		/// </summary>
		private class Command : ICommand
		{
			private readonly string m_guid;
			private readonly Action<object> m_run;

			internal Command(string guid, Action<object> run)
			{
				m_guid = guid;
				m_run = run;
			}

			public string GUID
			{
				get { return m_guid; }
			}

			public rteCommandState GUIState
			{
				get { return rteCommandState.rteCommandStateEnabled; }
			}

			public void Exec(ref int Modifiers, ref object Context)
			{
				m_run(Context);
			}
		}
	}
}
