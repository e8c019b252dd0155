/*
 * Keeps Throughput entries in the inherited objListMembers, with Throughput-typed signatures. The
 * indexer casts on read; Add, Insert and RemoveAt forward unchanged.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Throughputs : CollectionRoot
    {
        public Throughput this[int index] {
            get {
                // A null slot yields null; an element of another type throws InvalidCastException.
                return (Throughput)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(Throughput newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, Throughput newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
