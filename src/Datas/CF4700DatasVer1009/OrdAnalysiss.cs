/*
 * Keeps OrdAnalysis entries in CollectionRoot's objListMembers. The hiding indexer and RemoveAt,
 * like Add and Insert, only forward to that list, casting elements to OrdAnalysis when they are
 * read.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	[Serializable]
	public class OrdAnalysiss : CollectionRoot
	{
		public OrdAnalysiss() : base()
		{
		}

		// Indexer
		public new OrdAnalysis this[int index]
		{
			get { return (OrdAnalysis)this.objListMembers[index]; }
			set { this.objListMembers[index] = value; }
		}

		// 追加
		public int Add(OrdAnalysis newObj)
		{
			return this.objListMembers.Add(newObj);
		}

		// 挿入
		public void Insert(int index, OrdAnalysis newObj)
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
