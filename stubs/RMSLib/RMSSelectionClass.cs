// Stand-in for the model server's selection (a COM class that can't be created here): 001's profile
// utilities create one with new, select the elements to copy, or the element to paste into, and hand
// it to the server's clip manager, which reads GetSelectionElements. Built into 002 in place of the COM
// declaration, which stays in 002_RMSLib/src/RMSSelectionClass.ComImport.cs, left out of the build.
// Only the selection's list is kept; what needs the server (hints, listeners, containers) is not here.
namespace RMSLib
{
    using System;

    public class RMSSelectionClass : IRMSSelection, RMSSelection
    {
        readonly RMSElementsClass selected = new RMSElementsClass();

        public virtual void SelectElement(RMSElement pElement)
        {
            if (!Contains(pElement)) selected.Add(pElement);
        }

        public virtual void SelectElements(RMSElements pElements)
        {
            foreach (RMSElement element in pElements) SelectElement(element);
        }

        public virtual void DeselectElement(RMSElement pElement)
        {
            for (int i = selected.Count; i >= 1; i--)
                if (ReferenceEquals(selected.Item(i), pElement)) selected.RemoveAt(i);
        }

        public virtual void ClearSelection()
        {
            while (selected.Count > 0) selected.RemoveAt(1);
        }

        public virtual RMSElements GetSelectionElements()
        {
            var copy = new RMSElementsClass();
            foreach (RMSElement element in selected) copy.Add(element);
            return copy;
        }

        bool Contains(RMSElement element)
        {
            foreach (RMSElement e in selected) if (ReferenceEquals(e, element)) return true;
            return false;
        }

        static NotSupportedException Unsupported(string member) { return new NotSupportedException("the selection stand-in has no " + member); }

        public virtual bool IsElementSelected(RMSElement pElement, bool checkContainers) { throw Unsupported("IsElementSelected"); }
        public virtual RMSElement GetSelectedElementFor(RMSElement pElement) { throw Unsupported("GetSelectedElementFor"); }
        public virtual void DestroySelectedElements() { throw Unsupported("DestroySelectedElements"); }
        public virtual void SetElementHints(RMSElement pElement, string hint) { throw Unsupported("SetElementHints"); }
        public virtual string GetElementHints(RMSElement pElement) { throw Unsupported("GetElementHints"); }
        public virtual int AddListener(IRMSSelectionListener pListener) { throw Unsupported("AddListener"); }
        public virtual void RemoveListener(int cookie) { throw Unsupported("RemoveListener"); }
        public virtual void DeselectContainedElements() { throw Unsupported("DeselectContainedElements"); }
        public virtual int AddListenerEx(IRMSSelectionListenerEx pListener, int Options) { throw Unsupported("AddListenerEx"); }
    }
}
