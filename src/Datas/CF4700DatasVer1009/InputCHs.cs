/*
 * Keeps InputCH entries in the inherited objListMembers, with InputCH-typed signatures. The
 * indexer casts on read; Add, Insert and RemoveAt forward unchanged.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class InputCHs : CollectionRoot
    {
        public InputCH this[int index] {
            get {
                // A null slot yields null; an element of another type throws InvalidCastException.
                return (InputCH)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(InputCH newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, InputCH newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
