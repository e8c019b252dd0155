/*
 * Gives typed access to the inherited objListMembers store for Analog items: the indexer casts on
 * read, while the setter, Add, Insert and RemoveAt forward to objListMembers unchanged.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Analogs : CollectionRoot
    {
        public Analog this[int index] {
            get {
                // A null slot comes back as null; a non-Analog element throws
                // InvalidCastException.
                return (Analog)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(Analog newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, Analog newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
