/*
 * Stores XYUnit entries in CollectionRoot's objListMembers. They are exposed through a casting
 * indexer that hides the base one, and through Add, Insert and RemoveAt that forward directly.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	[Serializable]
	public class XYUnits : CollectionRoot
	{
		public XYUnits() : base()
		{
		}

		// Indexer
		public new XYUnit this[int index]
		{
			get { return (XYUnit)this.objListMembers[index]; }
			set { this.objListMembers[index] = value; }
		}

		// 追加
		public int Add(XYUnit newObj)
		{
			return this.objListMembers.Add(newObj);
		}
		
		// 挿入
		public void Insert(int index, XYUnit newObj)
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
