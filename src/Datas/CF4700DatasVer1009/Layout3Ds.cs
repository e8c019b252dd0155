/*
 * Gives typed access to the inherited objListMembers store for Layout3D items: the indexer casts
 * on read, while Add, Insert and RemoveAt forward unchanged.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Layout3Ds : CollectionRoot
    {
        public Layout3D this[int index] {
            get {
                // A null slot yields null; a non-Layout3D element throws InvalidCastException.
                return (Layout3D)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(Layout3D newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, Layout3D newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
