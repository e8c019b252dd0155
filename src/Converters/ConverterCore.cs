/*
 * Runs the two long jobs, condition conversion and environment creation, off the calling thread
 * through one shared instance. The constructor builds one converter and one environment builder.
 * It subscribes both to the same forwarding method, so each request they raise reaches subscribers
 * of EventRequestToUIOperator. Each public job method first announces ThreadStarting on the
 * caller's thread, then queues the work on the thread pool and returns at once.
 */
using CF4700ConditionConverter.Datas.Apps;
using CF4700ConditionConverter.Datas.CF4500DatasVer122129;
using CF4700ConditionConverter.Datas.CF4700Environments;
using CF4700ConditionConverter.UIs;
using CF4700ConditionConverter.UIs.Dialogs;
using CF4700ConditionConverter.Utilities;
using System;
using System.IO;
using System.Windows.Forms;

namespace CF4700ConditionConverter.Converters
{
    public class ConverterCore
    {
        /// <summary>
        /// Created during type initialization. GetInstance hands out only this object, and the
        /// private constructor blocks any other.
        /// </summary>
        static ConverterCore converterCore = new ConverterCore();

        public event Action<object, ExtendedEventArgs> EventRequestToUIOperator;

        ConditionFromCF4500ToCF4700 conditionFromCF4500ToCF4700;
        ConditionCF4700Environment conditionCF4700Environment;

        private ConverterCore()
        {
            //ConditionCF1000コンバーター
            conditionFromCF4500ToCF4700 = conditionFromCF4500ToCF4700 ?? new ConditionFromCF4500ToCF4700();
            //CF4700環境
            conditionCF4700Environment = conditionCF4700Environment ?? new ConditionCF4700Environment();
            //イベントディスパッチャ
            conditionFromCF4500ToCF4700.EventRequestToCore += new Action<object, ExtendedEventArgs>(raiseEventRequestToUIOperator);
            conditionCF4700Environment.EventRequestToCore += new Action<object, ExtendedEventArgs>(raiseEventRequestToUIOperator);
        }
        public static ConverterCore GetInstance()
        {
            //インスタンスを返す
            return converterCore;
        }

        /// <summary>
        /// Passes the sender and arguments on unchanged, on whatever thread raised them. With no
        /// subscriber the request is dropped. No marshalling happens here, so requests raised by
        /// queued work reach subscribers on a pool thread.
        /// </summary>
        private void raiseEventRequestToUIOperator(object sender, ExtendedEventArgs e)
        {
            //UIへのリクエストイベント
            if (EventRequestToUIOperator != null)
            {
                EventRequestToUIOperator(sender, e);
            }
        }

        /// <summary>
        /// Returns as soon as the work is queued, so returning from this call does not mean the
        /// conversion has run.
        /// </summary>
        public void Convert(CF4500ToCF4700DataPack dataPack)
        {
            //スレッド処理開始
            raiseEventRequestToUIOperator(null, new ExtendedEventArgs(EventTypes.ThreadStarting));
            //並行処理
            System.Threading.ThreadPool.QueueUserWorkItem(_ =>
            {
                //コンディションCF1000→CF4700コンバート
                conditionFromCF4500ToCF4700.Convert(dataPack);
            });
        }

        /// <summary>
        /// Same pattern as Convert: ThreadStarting is raised first, then the environment build is
        /// queued and the call returns.
        /// </summary>
        public void Create(CF4700EnvironmentDataPack dataPack)
        {
            //スレッド処理開始
            raiseEventRequestToUIOperator(null, new ExtendedEventArgs(EventTypes.ThreadStarting));
            //並行処理
            System.Threading.ThreadPool.QueueUserWorkItem(_ =>
            {
                //CF4700環境作成
                conditionCF4700Environment.Create(dataPack);
            });
        }
    }
}
