/*
 * Typed wrapper over the inherited objListMembers for TimePre entries. Reads cast to TimePre;
 * writes, Add, Insert and RemoveAt pass through with no check for a repeated channel.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class TimePres : CollectionRoot
    {
        public TimePre this[int index] {
            get {
                // Throws InvalidCastException for a non-TimePre element.
                return (TimePre)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(TimePre newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, TimePre newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
