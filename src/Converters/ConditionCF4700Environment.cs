using CF4700ConditionConverter.Datas.Apps;
using CF4700ConditionConverter.Datas.CF4700Environments;
using CF4700ConditionConverter.Utilities;
using System;

namespace CF4700ConditionConverter.Converters
{
    /// <summary>
    /// Writes the CF4700 RS-232C environment file. It reports progress through EventRequestToCore
    /// in the same order as ConditionFromCF4500ToCF4700.
    /// </summary>
    public class ConditionCF4700Environment
    {
        public event Action<object, ExtendedEventArgs> EventRequestToCore;

        /// <summary>
        /// 環境ファイル作成処理
        /// </summary>
        /// <returns></returns>
        public bool Create(CF4700EnvironmentDataPack dataPack)
        {
            bool ret = true;
            if (dataPack != null)
            {
                // 保存先フォルダがなければ作る
                FileAgent.CheckAndCreateFolder(dataPack.SaveFolderPath);

                // 開始時のイベント通知(ファイル数)
                EventRequestToCore(null, new ExtendedEventArgs(EventTypes.ProgressBarMaxNotifying, 1.ToString()));

                // ファイル出力
                ret = FileAgent.Export<CF4700Environment>(dataPack.SaveFolderPath + "\\" + Properties.Resources.FileNameCF4700Environment, dataPack.Condition);

                // 現在の進捗状況イベント通知
                EventRequestToCore(null, new ExtendedEventArgs(EventTypes.ProgressBarCurrentNotifying, 1.ToString()));
            }
            else
            {
                ret = false;
            }

            // 成否に関わらず終了を通知する
            if (EventRequestToCore != null)
            {
                EventRequestToCore(null, new ExtendedEventArgs(EventTypes.ThreadFinished));
            }

            return ret;
        }
    }
}
