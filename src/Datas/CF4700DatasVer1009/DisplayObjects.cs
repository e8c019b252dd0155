/*
 * Typed list of DisplayObject entries held in the inherited objListMembers; each DisplayObject
 * carries its own nested collections. Reads cast, and writes pass through without null or
 * duplicate checks.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class DisplayObjects : CollectionRoot
    {
        public DisplayObject this[int index] {
            get {
                // Throws InvalidCastException if the element is not a DisplayObject.
                return (DisplayObject)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(DisplayObject newObj) {
            // Returns the int result of objListMembers.Add unchanged.
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, DisplayObject newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
