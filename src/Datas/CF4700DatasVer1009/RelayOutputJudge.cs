/*
 * Carries one judgement-result flag for relay output, which is left at zero when the object is
 * created.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    /// <summary>
    /// リレー出力の判定結果
    /// </summary>
    [Serializable]
    public class RelayOutputJudge
    {
        /// <summary>
        /// 判定結果フラグ
        /// </summary>
        public short outputTypeFlag;

        public RelayOutputJudge()
        {
        }
    }
}
