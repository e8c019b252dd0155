/*
 * Base for the typed collections. It keeps items in an ArrayList and supplies the ICollection
 * members, while each subclass adds its own casting indexer plus Add, Insert and RemoveAt.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace CF4700ConditionConverter.Datas
{
    [Serializable]
    public class CollectionRoot : ICollection
    {
        /// <summary>
        /// Returns the live list, not a copy, so anything added or removed through it shows up in
        /// the typed collection.
        /// </summary>
        public ArrayList Member {
            get {
                return this.objListMembers;
            }
        }

        // データを格納領域
        protected ArrayList objListMembers = new ArrayList();

        public CollectionRoot()
        {
        }

        // 外部から取得する手法のみ(インデクサは継承先で個別定義)
        public void CopyTo(Array a, int index)
        {
            this.objListMembers.CopyTo(a, index);
        }
        public int Count {
            get { return this.objListMembers.Count; }
        }
        public object SyncRoot {
            get { return this; }
        }
        public bool IsSynchronized {
            // Always false, so code that shares a collection across threads has to lock SyncRoot
            // itself.
            get { return false; }
        }
        public IEnumerator GetEnumerator()
        {
            return this.objListMembers.GetEnumerator();
        }

        public virtual void Clear()
        {
            this.objListMembers.Clear();
        }
    }
}
