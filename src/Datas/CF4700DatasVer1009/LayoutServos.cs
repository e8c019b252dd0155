/*
 * Typed view of CollectionRoot's objListMembers for LayoutServo entries. The indexer casts on read
 * and writes directly, and Add, Insert and RemoveAt forward to the same list.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	[Serializable]
	public class LayoutServos : CollectionRoot
	{
		public LayoutServos() : base()
		{
		}

		// Indexer
		public new LayoutServo this[int index]
		{
			get { return (LayoutServo)this.objListMembers[index]; }
			set { this.objListMembers[index] = value; }
		}

		// 追加
		public int Add(LayoutServo newObj)
		{
			return this.objListMembers.Add(newObj);
		}

		// 挿入
		public void Insert(int index, LayoutServo newObj)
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
