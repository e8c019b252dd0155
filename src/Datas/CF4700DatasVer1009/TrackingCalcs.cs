/*
 * Keeps TrackingCalc entries in the inherited objListMembers. Only TrackingCalc-typed signatures
 * are added, so these members admit no other type.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class TrackingCalcs : CollectionRoot
    {
        public TrackingCalc this[int index] {
            get {
                // Throws InvalidCastException if objListMembers holds another type at this index.
                return (TrackingCalc)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(TrackingCalc newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, TrackingCalc newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
