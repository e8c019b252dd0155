/*
 * List of Source entries stored in CollectionRoot's objListMembers. It has a casting indexer, plus
 * Add, Insert and RemoveAt that forward to that list without checks of their own.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	[Serializable]
	public class Sources : CollectionRoot
	{
		public Sources() : base()
		{
		}

		// Indexer
		public new Source this[int index]
		{
			get { return (Source)this.objListMembers[index]; }
			set { this.objListMembers[index] = value; }
		}

		// 追加
		public int Add(Source newObj)
		{
			return this.objListMembers.Add(newObj);
		}

		// 挿入
		public void Insert(int index, Source newObj)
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
