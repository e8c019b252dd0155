/*
 * Typed list of RelayInputCommand entries over CollectionRoot's ArrayList. The indexer casts each
 * read, and Add, Insert and RemoveAt forward directly.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]    
    public class RelayInputCommands : CollectionRoot
    {
        public RelayInputCommands()
        {
        }

        public RelayInputCommand this[int index]
        {
            // The cast throws InvalidCastException if something other than a RelayInputCommand was
            // added through the untyped Member list.
            get { return (RelayInputCommand)this.objListMembers[index]; }
            set { this.objListMembers[index] = value; }
        }
        public int Add( RelayInputCommand newObj )
        {
            return this.objListMembers.Add( newObj );
        }
        public void Insert(int index, RelayInputCommand newObj)
        {
            this.objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            this.objListMembers.RemoveAt(index);
        }
    }
}
