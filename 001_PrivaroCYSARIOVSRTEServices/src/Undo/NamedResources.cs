/*
 * A reference-counted set of NamedResource entries keyed by name. Get returns the existing entry
 * for a name, raising its count and replacing its resource, or adds a new entry with count 1.
 * Release lowers the count and removes the entry once it reaches zero.
 */
using System.Collections;

// NamedResources
// To allow delayed rollback of source file and project item modifications.

namespace Privaro.CYSARIO.VSRTE.Services.Undo
{
	internal class NamedResources : CollectionBase
	{
		private class Wrapper 
		{
			/// <summary>
			/// The argument is not used. The result has no resource and a count of 0.
			/// </summary>
			public Wrapper(int count) {
				mNamedResource = null;
				mCount = 0;
			}

			public Wrapper(object resource, string name) {
				mNamedResource = new NamedResource(resource, name);
				mCount = 1;
			}

			public NamedResource NamedResource { get { return mNamedResource; } }
			NamedResource mNamedResource;

			public int Count { get { return mCount; } }
			int mCount;

			public void Inc() {mCount += 1;}

			/// <summary>
			/// Returns the count as it was before the decrement.
			/// </summary>
			public int Dec() {return mCount--;}
		}

		private void Add(Wrapper wrapper)
		{
			List.Add(wrapper);
		}

		private Wrapper Item(int index)
		{
			if ((List.Count > 0) && (index >= 0) && (index < List.Count))
			{
				return (Wrapper)List[index];
			}
			return new Wrapper(0);  
		}

		private void Remove(int index) 
		{
			if ((List.Count > 0) && (index >= 0) && (index < List.Count)) 
			{
				List.RemoveAt(index);
			}
		}

		public NamedResource Get(object resource, string resourceName)
		{
			foreach( Wrapper wrapper in this ) 
			{
				bool same = false;
				// Only the name is compared, and the resource passed in replaces the stored one.
				if( wrapper.NamedResource.Name == resourceName ) 
					same = true;

				if (same) 
				{
					wrapper.Inc();
					wrapper.NamedResource.Resource = resource;
					return wrapper.NamedResource;
				}
			}

			Wrapper newWrapper = new Wrapper(resource, resourceName);
			Add(newWrapper);
			return newWrapper.NamedResource;
		}

		public void Release(NamedResource namedResource) 
		{
			int offset = 0;

			foreach( Wrapper wrapper in this ) 
			{
				bool same = false;
				if( wrapper.NamedResource.Name == namedResource.Name ) 
					same = true;

				if (same) {
					wrapper.Dec();
					// For example, two Gets and then two Releases take the count 2, 1, 0, and the
					// entry is removed on the second Release. A name that is not present is
					// ignored.
					if (wrapper.Count == 0) 
						Remove(offset);
					break;
				}
				offset++;
			}
		}
	}

}
