/*
 * Typed wrapper over the inherited objListMembers for Graph entries. Reads cast to Graph; writes,
 * Add, Insert and RemoveAt pass through with no null or duplicate check.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Graphs : CollectionRoot
    {
        public Graph this[int index] {
            get {
                // Throws InvalidCastException for an element that is not a Graph.
                return (Graph)objListMembers[index];
            }
            set {
                objListMembers[index] = value;
            }
        }
        public int Add(Graph newObj) {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, Graph newObj) {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index) {
            objListMembers.RemoveAt(index);
        }
    }
}
