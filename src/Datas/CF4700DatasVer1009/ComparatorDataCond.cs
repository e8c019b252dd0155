/*
 * Holds one judgement-data string. It starts as an empty string, so a new instance does not read
 * as null.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    /// <summary>
    /// 判定データの文字列
    /// </summary>
    [Serializable]    
    public class ComparatorDataCond
    {
        /// <summary>
        /// 判定データ作成時に指定した文字列
        /// </summary>
        public string detaInfo = "";

        public ComparatorDataCond()
        {
        }
    }
}
