/*
 * Typed list of ComparatorShapeMemory entries kept in CollectionRoot's ArrayList. Each member
 * forwards to that list, and the indexer casts every read.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]    
    public class ComparatorShapeMemorys : CollectionRoot
    {
        public ComparatorShapeMemorys()
        {
        }

        public ComparatorShapeMemory this[int index]
        {
            get { return (ComparatorShapeMemory)objListMembers[index]; }
            set { this.objListMembers[index] = value; }
        }
        public int Add( ComparatorShapeMemory newObj )
        {
            return this.objListMembers.Add( newObj );
        }
        public void Insert(int index, ComparatorShapeMemory newObj)
        {
            // Accepts indexes from 0 to Count, where Count appends. Outside that range, ArrayList
            // throws ArgumentOutOfRangeException.
            this.objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            this.objListMembers.RemoveAt(index);
        }
    }
}
