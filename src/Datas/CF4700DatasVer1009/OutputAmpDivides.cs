/*
 * Keeps OutputAmpDivide entries for a Servo in the inherited objListMembers. The typed signatures
 * admit no other type through these members, and the indexer casts on read.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class OutputAmpDivides : CollectionRoot
    {
        public OutputAmpDivide this[int index] {
            get {
                // A null slot yields null; an element of another type throws InvalidCastException.
                return (OutputAmpDivide)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(OutputAmpDivide newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, OutputAmpDivide newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
