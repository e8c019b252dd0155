/*
 * Typed wrapper over the inherited objListMembers for MasterCHPair entries. Reads cast to
 * MasterCHPair; writes, Add, Insert and RemoveAt pass through with no duplicate check on pairID.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class MasterCHPairs : CollectionRoot
    {
        public MasterCHPair this[int index] {
            get {
                // Throws InvalidCastException for a non-MasterCHPair element.
                return (MasterCHPair)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(MasterCHPair newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, MasterCHPair newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
