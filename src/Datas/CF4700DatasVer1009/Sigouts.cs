/*
 * Gives typed access to the inherited objListMembers store for Sigout items: the indexer casts on
 * read, while Add, Insert and RemoveAt forward unchanged.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Sigouts : CollectionRoot
    {
        public Sigout this[int index] {
            get {
                // A null slot yields null; any other type throws InvalidCastException.
                return (Sigout)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(Sigout newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, Sigout newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
