/*
 * Gives typed access to the inherited objListMembers store for Scale items: the indexer casts on
 * read, while Add, Insert and RemoveAt forward unchanged.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Scales : CollectionRoot
    {
        public Scale this[int index] {
            get {
                // A null slot yields null; any other type throws InvalidCastException.
                return (Scale)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(Scale newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, Scale newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
