/*
 * Keeps MasterCH entries, each with its own pair collection, in the inherited objListMembers. The
 * indexer casts on read; Add, Insert and RemoveAt forward unchanged.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class MasterCHs : CollectionRoot
    {
        public MasterCH this[int index] {
            get {
                // A null slot yields null; any other type throws InvalidCastException.
                return (MasterCH)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(MasterCH newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, MasterCH newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
