/*
 * Typed wrapper over the inherited objListMembers for ExtSample entries. Reads cast to ExtSample;
 * writes, Add, Insert and RemoveAt pass through with no null or duplicate check.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class ExtSamples : CollectionRoot
    {
        public ExtSample this[int index] {
            get {
                return (ExtSample)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(ExtSample newObj) {
            // Passes back the int from objListMembers.Add as is.
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, ExtSample newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
