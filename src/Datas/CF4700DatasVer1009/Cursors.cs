/*
 * Gives typed access to the inherited objListMembers store for Cursor items: the indexer casts on
 * read, while Add, Insert and RemoveAt forward unchanged.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Cursors : CollectionRoot
    {
        public Cursor this[int index] {
            get {
                // A null slot yields null; a non-Cursor element throws InvalidCastException.
                return (Cursor)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(Cursor newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, Cursor newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
