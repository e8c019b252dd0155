/*
 * Typed list of RelayInput settings kept in CollectionRoot's ArrayList. Reads are cast back to
 * RelayInput, and the other members pass straight through.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]    
    public class RelayInputs : CollectionRoot
    {
        public RelayInputs()
        {
        }

        public RelayInput this[int index]
        {
            get { return (RelayInput)this.objListMembers[index]; }
            set { this.objListMembers[index] = value; }
        }
        /// <summary>
        /// Returns the zero-based index where the entry landed, which equals Count before the call.
        /// </summary>
        public int Add( RelayInput newObj )
        {
            return this.objListMembers.Add( newObj );
        }
        public void Insert(int index, RelayInput newObj)
        {
            this.objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            this.objListMembers.RemoveAt(index);
        }
    }
}
