/*
 * Gives typed access to the inherited objListMembers store for Freq items: the indexer casts on
 * read, while Add, Insert and RemoveAt forward unchanged.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Freqs : CollectionRoot
    {
        public Freq this[int index] {
            get {
                // A null slot yields null; a non-Freq element throws InvalidCastException.
                return (Freq)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(Freq newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, Freq newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
