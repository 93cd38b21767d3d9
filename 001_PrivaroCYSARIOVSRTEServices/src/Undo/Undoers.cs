/*
 * Holds IUndoer instances and finds the one responsible for a given resource in a project.
 */
using System;
using System.Collections;
using EnvDTE;
using RTE;


namespace Privaro.CYSARIO.VSRTE.Services.Undo
{
	internal class Undoers : CollectionBase
	{
		public Undoers() {}
		public void Add(IUndoer undoer) {List.Add(undoer);}     
		public IUndoer Item(int index)  {
			if (index >= 0 && index < List.Count)
				return (IUndoer)List[index];
			return null;  
		}
		public void Remove(int index) {
			if (List.Count > 0 && index >= 0 && index < List.Count)
				List.RemoveAt(index);
		}

		/// <summary>
		/// The first undoer whose IsManaging accepts wins, so the order of Add matters. When none
		/// accepts, a bug is reported naming the project item or resource type, and null is
		/// returned.
		/// </summary>
		public IUndoer Undoer(Project project, object resource) {

			foreach (IUndoer undoer in this)
				if (undoer.IsManaging(project, resource))
					return undoer;

			// Could not find a undoer for resource on which version should be made
			if (resource is ProjectItem) {
				ProjectItem item = resource as ProjectItem;
				UndoManager.gRTE.Reporter.Bug("UndoManager: No undoer takes responsibility for project item " + item.Name, "", null);
			} else
				UndoManager.gRTE.Reporter.Bug("UndoManager: No undoer takes responsibility for resource of type " + resource.GetType().Name, "", null);
			return null;
		}
	}
}
