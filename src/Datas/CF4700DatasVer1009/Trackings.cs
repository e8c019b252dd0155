/*
 * Gives typed access to the inherited objListMembers store for Tracking items: the indexer casts
 * on read, while Add, Insert and RemoveAt forward unchanged.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Trackings : CollectionRoot
    {
        public Tracking this[int index] {
            get {
                // A null slot yields null; an element of another type throws InvalidCastException.
                return (Tracking)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(Tracking newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, Tracking newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
