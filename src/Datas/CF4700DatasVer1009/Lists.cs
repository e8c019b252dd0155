/*
 * Gives typed access to the inherited objListMembers store for List items, the class in this
 * namespace rather than the generic List<T>.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Lists : CollectionRoot
    {
        public List this[int index] {
            get {
                // A null slot yields null; any other type throws InvalidCastException.
                return (List)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(List newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, List newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
