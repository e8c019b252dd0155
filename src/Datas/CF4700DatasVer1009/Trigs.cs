/*
 * Typed wrapper over the inherited objListMembers for Trig entries. Reads cast to Trig; writes,
 * Add, Insert and RemoveAt pass through with no null or duplicate check.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Trigs : CollectionRoot
    {
        public Trig this[int index] {
            get {
                // Throws InvalidCastException for a non-Trig element.
                return (Trig)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(Trig newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, Trig newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
