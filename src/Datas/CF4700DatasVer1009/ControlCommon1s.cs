/*
 * Keeps ControlCommon1 entries in the inherited objListMembers, and adds only ControlCommon1-typed
 * signatures on top of it. Because the parameters are typed, these members let no other type in.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class ControlCommon1s : CollectionRoot
    {
        public ControlCommon1 this[int index] {
            get {
                // Throws InvalidCastException if objListMembers holds another type at this index.
                return (ControlCommon1)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(ControlCommon1 newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, ControlCommon1 newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
