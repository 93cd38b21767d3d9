// Stand-in for the model server's rule activation record collection (a COM class that can't be created
// here): 001's SemanticChecker creates one with new. Built into 002 in place of the COM declaration,
// which stays in 002_RMSLib/src/RMSRuleActivationRecordsClass.ComImport.cs, left out of the build.
namespace RMSLib
{
    using System.Collections;
    using System.Collections.Generic;

    public class RMSRuleActivationRecordsClass : IRMSRuleActivationRecords, RMSRuleActivationRecords, IEnumerable
    {
        readonly List<RMSRuleActivationRecord> records = new List<RMSRuleActivationRecord>();

        // Positions are 1-based, as in the server's other collections.
        public virtual RMSRuleActivationRecord Item(int Index) { return records[Index - 1]; }

        public virtual IEnumerator GetEnumerator() { return records.GetEnumerator(); }

        public virtual void Add(RMSRuleActivationRecord theRecord) { records.Add(theRecord); }

        public virtual void RemoveAt(int Index) { records.RemoveAt(Index - 1); }
    }
}
