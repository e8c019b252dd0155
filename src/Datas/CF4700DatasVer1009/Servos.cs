/*
 * Typed wrapper over the inherited objListMembers for Servo entries. Reads cast to Servo; writes,
 * Add, Insert and RemoveAt pass through with no null or duplicate check.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Servos : CollectionRoot
    {
        public Servo this[int index] {
            get {
                // Throws InvalidCastException for a non-Servo element.
                return (Servo)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(Servo newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, Servo newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
