/*
 * Groups the Version objects recorded during one undo interval. Add records each version and its
 * resource until Freeze stores the interval id and drops the resource list. Restore replays the
 * versions in insertion order. Flush releases each version's named resource from
 * UndoManager.gResources and empties the collection.
 */
using System;
using System.Collections;
using EnvDTE;
using RTE;

namespace Privaro.CYSARIO.VSRTE.Services.Undo
{
	internal class Interval : CollectionBase
	{

		internal Interval() {}

		public void Add(Version version) 
		{
			List.Add(version);
			// This list feeds IsAdded. Freeze sets it to null, so Add and IsAdded must come before
			// Freeze.
			mIntervalResources.Add(version.NamedResource.Resource);
		}

		public Version Item(int index)
		{
			// An index out of range returns null instead of throwing.
			if ((List.Count > 0) && (index >= 0) && (index < List.Count))
			{
				return (Version)List[index];
			}
			return null;
		}

		public void Remove(int index) 
		{
			if ((List.Count > 0) && (index >= 0) && (index < List.Count)) 
			{
				List.RemoveAt(index);
			}
		}

		public void Flush() 
		{
			foreach (Version version in this) 
			{
				version.Flush();

				// Releasing lowers the shared count kept for this name in gResources.
				UndoManager.gResources.Release(version.NamedResource);
			}
			Clear();
		}

		public void Freeze(int intervalId) 
		{
			mIntervalId = intervalId;
			foreach (Version version in this) 
			{
				try
				{
					// A failure in one version is reported as a bug, and the remaining versions
					// are still frozen.
					version.Freezing();
				}
				catch(System.Exception ex)
				{
					UndoManager.gRTE.Reporter.Bug("undo:interval:freeze: Error: \"" + ex.Message + "\"", "", null);
				}
			}
			mIntervalResources = null;
		}

		// key to getting Rose transaction identifier
		public int IntervalId { get { return mIntervalId; } }

		public bool IsAdded(object resource) 
		{
			return mIntervalResources.Contains(resource);
		}

		public void Restore(bool undoing) 
		{
			foreach (Version version in this) 
			{
				version.Restore(undoing);
			}
		}

		// the Rose transaction identifier
		int mIntervalId = -1;

		//
		// A collection of resources that are added during an undo interval.
		//
		class IntervalResources : CollectionBase
		{
			public void Add(Object obj)    {List.Add(obj);}     
			public bool Contains(Object obj) {return List.Contains(obj);}  
			public object Item(int index)  
			{
				if ((index >= 0) && (index < List.Count))
				{
					return List[index];
				}
				return null;  
			}

			public void Remove(int index) 
			{
				if ((List.Count > 0) && (index >= 0) && (index < List.Count)) 
				{
					List.RemoveAt(index);
				}
			}
		}
		//
		// a collection of resources that are added
		// during the defining of this interval.
		//
		IntervalResources mIntervalResources = new IntervalResources();

	}

}
