/*
 * Collection of TraceSettingLine entries, used as the traceSettingLine field of OrdAnalysis and
 * backed by CollectionRoot's objListMembers. Every member forwards there, with a cast to
 * TraceSettingLine on read.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	[Serializable]
	public class TraceSettingLines : CollectionRoot
	{
		public TraceSettingLines() : base()
		{
		}

		// Indexer
		public new TraceSettingLine this[int index]
		{
			get { return (TraceSettingLine)this.objListMembers[index]; }
			set { this.objListMembers[index] = value; }
		}

		// 追加
		public int Add(TraceSettingLine newObj)
		{
			return this.objListMembers.Add(newObj);
		}

		// 挿入
		public void Insert(int index, TraceSettingLine newObj)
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
