/*
 * Typed list of TrackDisplay entries built on CollectionRoot's ArrayList. The indexer casts each
 * read back to TrackDisplay, and Add, Insert and RemoveAt pass straight through, so positions
 * follow ArrayList rules.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4500DatasVer122129
{
    [Serializable]    
    public class TrackDisplays : CollectionRoot
    {
        public TrackDisplays()
        {
        }

        public TrackDisplay this[int index]
        {
            get { return (TrackDisplay)objListMembers[index]; }
            set { this.objListMembers[index] = value; }
        }
        /// <summary>
        /// Returns the new item's zero-based index, which equals Count before the call.
        /// </summary>
        public int Add( TrackDisplay newObj )
        {
            return this.objListMembers.Add( newObj );
        }
        public void Insert(int index, TrackDisplay newObj)
        {
            this.objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            this.objListMembers.RemoveAt(index);
        }
    }
}
