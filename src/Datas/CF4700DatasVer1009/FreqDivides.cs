/*
 * Keeps FreqDivide entries for a Servo in the inherited objListMembers. Only FreqDivide-typed
 * signatures are added, so these members admit no other type.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class FreqDivides : CollectionRoot
    {
        public FreqDivide this[int index] {
            get {
                // Throws InvalidCastException if objListMembers holds another type at this index.
                return (FreqDivide)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(FreqDivide newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, FreqDivide newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
