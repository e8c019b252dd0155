/*
 * Typed wrapper over the inherited objListMembers for LayoutNormal entries. Reads cast to
 * LayoutNormal; writes, Add, Insert and RemoveAt pass through with no null or duplicate check.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class LayoutNormals : CollectionRoot
    {
        public LayoutNormal this[int index] {
            get {
                // Throws InvalidCastException if the element is of another type.
                return (LayoutNormal)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(LayoutNormal newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, LayoutNormal newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
