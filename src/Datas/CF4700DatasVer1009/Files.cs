/*
 * Typed wrapper giving File access to CollectionRoot's objListMembers. Reads cast each element to
 * File, while Add, Insert and RemoveAt pass their arguments through unchanged.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	[Serializable]
	public class Files : CollectionRoot
	{
		public Files() : base()
		{
		}

		// Indexer
		public new File this[int index]
		{
			get { return (File)this.objListMembers[index]; }
			set { this.objListMembers[index] = value; }
		}

		// 追加
		public int Add(File newObj)
		{
			// Returns the value objListMembers.Add reports.
			return this.objListMembers.Add(newObj);
		}

		// 挿入
		public void Insert(int index, File newObj)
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
