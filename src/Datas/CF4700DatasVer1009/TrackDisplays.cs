/*
 * Typed wrapper of CollectionRoot's objListMembers for TrackDisplay entries. Reads cast to
 * TrackDisplay, and index range errors come from objListMembers, since no member checks bounds
 * itself.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	[Serializable]
	public class TrackDisplays : CollectionRoot
	{
		public TrackDisplays() : base()
		{
		}

		// Indexer
		public new TrackDisplay this[int index]
		{
			get { return (TrackDisplay)this.objListMembers[index]; }
			set { this.objListMembers[index] = value; }
		}

		// 追加
		public int Add(TrackDisplay newObj)
		{
			return this.objListMembers.Add(newObj);
		}

		// 挿入
		public void Insert(int index, TrackDisplay newObj)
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
