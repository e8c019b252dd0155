/*
 * Typed wrapper over the inherited objListMembers for Sample entries. Reads cast to Sample;
 * writes, Add, Insert and RemoveAt pass through with no null or duplicate check.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Samples : CollectionRoot
    {
        public Sample this[int index] {
            get {
                // Throws InvalidCastException for a non-Sample element.
                return (Sample)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(Sample newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, Sample newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
