/*
 * Typed list of ComparatorShapeArea entries in CollectionRoot's ArrayList. Every member forwards
 * to that list, and reads are cast back to ComparatorShapeArea.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]    
    public class ComparatorShapeAreas : CollectionRoot
    {
        public ComparatorShapeAreas()
        {
        }

        public ComparatorShapeArea this[int index]
        {
            // The cast throws InvalidCastException if an object of another type reached the list
            // through the untyped Member property.
            get { return (ComparatorShapeArea)objListMembers[index]; }
            set { this.objListMembers[index] = value; }
        }
        public int Add( ComparatorShapeArea newObj )
        {
            return this.objListMembers.Add( newObj );
        }
        public void Insert(int index, ComparatorShapeArea newObj)
        {
            this.objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            this.objListMembers.RemoveAt(index);
        }
    }
}
