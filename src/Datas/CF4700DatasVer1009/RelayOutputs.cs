/*
 * Typed list of RelayOutput settings held in CollectionRoot's ArrayList. Reads are cast back to
 * RelayOutput, and the other members forward directly.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]    
    public class RelayOutputs : CollectionRoot
    {
        public RelayOutputs()
        {
        }

        public RelayOutput this[int index]
        {
            // The cast throws InvalidCastException if a different type was placed in the list
            // through Member.
            get { return (RelayOutput)this.objListMembers[index]; }
            set { this.objListMembers[index] = value; }
        }
        public int Add( RelayOutput newObj )
        {
            return this.objListMembers.Add( newObj );
        }
        public void Insert(int index, RelayOutput newObj)
        {
            this.objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            this.objListMembers.RemoveAt(index);
        }
    }
}
