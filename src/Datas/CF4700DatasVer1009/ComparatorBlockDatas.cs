/*
 * Typed list of ComparatorBlockData entries kept in CollectionRoot's ArrayList. Reads are cast
 * back to ComparatorBlockData, and the add, insert and remove calls forward unchanged.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]    
    public class ComparatorBlockDatas : CollectionRoot
    {
        public ComparatorBlockDatas()
        {
        }

        public ComparatorBlockData this[int index]
        {
            get { return (ComparatorBlockData)objListMembers[index]; }
            set { this.objListMembers[index] = value; }
        }
        public int Add( ComparatorBlockData newObj )
        {
            return this.objListMembers.Add( newObj );
        }
        public void Insert(int index, ComparatorBlockData newObj)
        {
            this.objListMembers.Insert(index, newObj);
        }
        /// <summary>
        /// Later items shift down by one, so any index held for them is one lower after the call.
        /// </summary>
        public void RemoveAt(int index)
        {
            this.objListMembers.RemoveAt(index);
        }
    }
}
