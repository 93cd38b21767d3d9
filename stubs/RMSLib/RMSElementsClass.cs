// Stand-in for the model server's element list (a COM class that can't be created here): 001's
// profile utilities create one with new and add the referencers they gather. Built into 002 in place of
// the COM declaration, which stays in 002_RMSLib/src/RMSElementsClass.ComImport.cs, left out of the build.
namespace RMSLib
{
    using System.Collections;
    using System.Collections.Generic;

    public class RMSElementsClass : IRMSElements, RMSElements, IEnumerable
    {
        readonly List<RMSElement> elements = new List<RMSElement>();

        public virtual int Count => elements.Count;

        // Positions are 1-based, as in the server's other collections.
        public virtual RMSElement Item(int Index) { return elements[Index - 1]; }

        public virtual IEnumerator GetEnumerator() { return elements.GetEnumerator(); }

        public virtual void Add(RMSElement pElement) { elements.Add(pElement); }

        public virtual void RemoveAt(int Index) { elements.RemoveAt(Index - 1); }
    }
}
