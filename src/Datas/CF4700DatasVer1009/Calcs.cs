/*
 * Wraps CollectionRoot's objListMembers as a list of Calc entries. Every member forwards directly
 * to objListMembers, and the new indexer and RemoveAt hide the base members of the same name.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	/// <summary>
	/// Parameters（チャンネル分の２重配列の本来の外側の１次元配列）のパラメータ情報
	///  Parameterごとのパラメータの集合
	/// </summary>
	[Serializable]
	public class Calcs : CollectionRoot
	{
		public Calcs() :base()
		{
		}

		// Indexer
		public new Calc this[int index]
		{
			get{ return (Calc)this.objListMembers[index] ; }
			set{ this.objListMembers[index] = value ; }
		}

		// 追加
		public int Add(Calc newObj)
		{
			return this.objListMembers.Add(newObj) ;
		}

		// 挿入
		public void Insert(int index, Calc newObj)
		{
			this.objListMembers.Insert(index, newObj) ;
		}

		// 削除
		public new void RemoveAt(int index)
		{
			this.objListMembers.RemoveAt(index) ;
		}
	}
}
