/*
 * Typed list of ComparatorShape entries held in CollectionRoot's ArrayList. Reads are cast back to
 * ComparatorShape, and the other calls forward unchanged.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]    
    public class ComparatorShapes : CollectionRoot
    {
        public ComparatorShapes()
        {
        }

        public ComparatorShape this[int index]
        {
            get { return (ComparatorShape)objListMembers[index]; }
            set { this.objListMembers[index] = value; }
        }
        public int Add( ComparatorShape newObj )
        {
            return this.objListMembers.Add( newObj );
        }
        public void Insert(int index, ComparatorShape newObj)
        {
            this.objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            // Entries after the removed one slide down a slot, so their indexes fall by one.
            this.objListMembers.RemoveAt(index);
        }
    }
}
