/*
 * Holds Layout3DExtension1 entries in CollectionRoot's objListMembers. It exposes a casting
 * indexer plus Add, Insert and RemoveAt, all of which forward straight to that list.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	[Serializable]
	public class Layout3DExtension1s : CollectionRoot
	{
		public Layout3DExtension1s() : base()
		{
		}

		// Indexer
		public new Layout3DExtension1 this[int index]
		{
			// The cast throws InvalidCastException if a stored element is some other non-null
			// type.
			get { return (Layout3DExtension1)this.objListMembers[index]; }
			set { this.objListMembers[index] = value; }
		}

		// 追加
		public int Add(Layout3DExtension1 newObj)
		{
			return this.objListMembers.Add(newObj);
		}

		// 挿入
		public void Insert(int index, Layout3DExtension1 newObj)
		{
			this.objListMembers.Insert(index, newObj);
		}

		// 削除
		public new void RemoveAt(int index)
		{
			this.objListMembers.RemoveAt(index);
		}
	}
}
