/*
 * Typed wrapper over the inherited objListMembers for Average entries. Reads cast to Average;
 * writes, Add, Insert and RemoveAt pass through with no null or duplicate check.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Averages : CollectionRoot
    {
        public Average this[int index] {
            get {
                return (Average)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(Average newObj) {
            // Returns the int result of objListMembers.Add unchanged.
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, Average newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
