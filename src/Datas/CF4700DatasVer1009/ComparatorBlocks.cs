/*
 * Typed list of ComparatorBlock entries stored in CollectionRoot's ArrayList. The indexer casts on
 * read, and Add, Insert and RemoveAt forward directly.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]    
    public class ComparatorBlocks : CollectionRoot
    {
        public ComparatorBlocks()
        {
        }

        public ComparatorBlock this[int index]
        {
            get { return (ComparatorBlock)objListMembers[index]; }
            set { this.objListMembers[index] = value; }
        }
        /// <summary>
        /// Returns the zero-based index the block was stored at, which equals Count before the
        /// call.
        /// </summary>
        public int Add( ComparatorBlock newObj )
        {
            return this.objListMembers.Add( newObj );
        }
        public void Insert(int index, ComparatorBlock newObj)
        {
            this.objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            this.objListMembers.RemoveAt(index);
        }
    }
}
