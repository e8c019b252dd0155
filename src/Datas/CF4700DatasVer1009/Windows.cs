/*
 * Gives typed access to the inherited objListMembers store for Window items: the indexer casts on
 * read, while Add, Insert and RemoveAt forward unchanged.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Windows : CollectionRoot
    {
        public Window this[int index] {
            get {
                // A null slot yields null; any other type throws InvalidCastException.
                return (Window)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(Window newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, Window newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
