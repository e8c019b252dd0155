/*
 * Serializable comparator data for CF4500 conditions: two item types that each hold a single text
 * field, and two CollectionRoot wrappers that give typed access to lists of them. The wrappers
 * cast stored elements back to the item type on read and pass Add, Insert and RemoveAt straight
 * through to objListMembers. The text fields start out empty rather than null.
 */
using System;
using System.Xml.Serialization;

namespace CF4700ConditionConverter.Datas.CF4500DatasVer122129
{
    /// <summary>
    /// ルークコンパレータ値
    /// </summary>
    [Serializable]
    public class ComparatorDataCond
    {
        /// <summary>
        /// Starts as an empty string, so code reading a newly built item gets "" and not null.
        /// </summary>
        public string detaInfo = "";
        public ComparatorDataCond()
        {
        }
    }

    /// <summary>
    /// ルークコンパレータ値郡
    /// </summary>
    [Serializable]
    public class ComparatorDataConds : CollectionRoot
    {
        public ComparatorDataConds()
        {
        }

        /// <summary>
        /// Reads cast the stored element to ComparatorDataCond; writes replace the item at an
        /// existing position.
        /// </summary>
        public ComparatorDataCond this[int index]
        {
            get
            {
                return (ComparatorDataCond)(objListMembers[index]);
            }
            set
            {
                objListMembers[index] = value;
            }
        }

        public int Add(ComparatorDataCond newObj)
        {
            return objListMembers.Add(newObj);
        }

        /// <summary>
        /// Puts the item at the given position, and later items move up by one.
        /// </summary>
        public void Insert(int index, ComparatorDataCond newObj)
        {
            objListMembers.Insert(index, newObj);
        }

        /// <summary>
        /// Later items move down by one, so stored positions after the removed one change.
        /// </summary>
        public void RemoveAt(int index)
        {
            objListMembers.RemoveAt(index);
        }
    }

    /// <summary>
    /// 領域情報
    /// </summary>
    [Serializable]
    public class ComparatorShapeArea
    {
        /// <summary>
        /// Starts empty, for the same reason as detaInfo.
        /// </summary>
        public string lineInfo = "";
        public ComparatorShapeArea()
        {
        }
    }

    /// <summary>
    /// 領域情報群
    /// </summary>
    [Serializable]
    public class ComparatorShapeAreas : CollectionRoot
    {
        public ComparatorShapeAreas()
        {
        }

        /// <summary>
        /// Same typed access as ComparatorDataConds, for area items.
        /// </summary>
        public ComparatorShapeArea this[int index]
        {
            get
            {
                return (ComparatorShapeArea)(objListMembers[index]);
            }
            set
            {
                objListMembers[index] = value;
            }
        }

        public int Add(ComparatorShapeArea newObj)
        {
            return objListMembers.Add(newObj);
        }

        /// <summary>
        /// Same shifting rule as the Insert above.
        /// </summary>
        public void Insert(int index, ComparatorShapeArea newObj)
        {
            objListMembers.Insert(index, newObj);
        }

        public void RemoveAt(int index)
        {
            objListMembers.RemoveAt(index);
        }
    }

}
