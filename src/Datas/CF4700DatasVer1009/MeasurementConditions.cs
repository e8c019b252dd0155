/*
 * Typed wrapper over the inherited objListMembers for MeasurementCondition entries, each the root
 * of a full settings tree. Reads cast; writes, Add, Insert and RemoveAt pass through with no null
 * or duplicate check.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class MeasurementConditions : CollectionRoot
    {
        public MeasurementCondition this[int index] {
            get {
                // Throws InvalidCastException if the element is not a MeasurementCondition.
                return (MeasurementCondition)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(MeasurementCondition newObj) {
            // Returns the int from objListMembers.Add unchanged.
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, MeasurementCondition newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
