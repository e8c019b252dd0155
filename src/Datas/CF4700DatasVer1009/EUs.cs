/*
 * Gives typed access to the inherited objListMembers store for EU items: the indexer casts on
 * read, while Add, Insert and RemoveAt forward unchanged.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class EUs : CollectionRoot
    {
        public EU this[int index] {
            get {
                // A null slot yields null; an element of another type throws InvalidCastException.
                return (EU)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(EU newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, EU newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
