/*
 * Keeps ListPosition entries for a List in the inherited objListMembers. Only ListPosition-typed
 * signatures are added, so these members admit no other type.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class ListPositions : CollectionRoot
    {
        public ListPosition this[int index] {
            get {
                // Throws InvalidCastException if objListMembers holds another type at this index.
                return (ListPosition)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(ListPosition newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, ListPosition newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
