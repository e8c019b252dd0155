/*
 * Typed list of RelayOutputMemory entries stored in CollectionRoot's ArrayList. The indexer casts
 * each read, and add, insert and remove forward unchanged.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]    
    public class RelayOutputMemorys : CollectionRoot
    {
        public RelayOutputMemorys()
        {
        }

        public RelayOutputMemory this[int index]
        {
            get { return (RelayOutputMemory)this.objListMembers[index]; }
            set { this.objListMembers[index] = value; }
        }
        public int Add( RelayOutputMemory newObj )
        {
            return this.objListMembers.Add( newObj );
        }
        public void Insert(int index, RelayOutputMemory newObj)
        {
            this.objListMembers.Insert(index, newObj);
        }
        /// <summary>
        /// Later entries move down one slot, so any index held for them is one lower afterwards.
        /// </summary>
        public void RemoveAt(int index)
        {
            this.objListMembers.RemoveAt(index);
        }
    }
}
