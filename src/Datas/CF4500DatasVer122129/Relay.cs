/*
 * Serializable relay settings for CF4500 conditions. RelayOutput holds two flags and two typed
 * lists, one of judge items and one of memory items. RelayInput holds four counters or switches
 * and a typed list of command items. Each list is a CollectionRoot wrapper that casts on read and
 * passes Add, Insert and RemoveAt through to objListMembers. Every nested list is created when its
 * owner is built, so a default-built RelayInput or RelayOutput already has empty lists ready for
 * Add.
 */
using System;
using System.Xml.Serialization;

namespace CF4700ConditionConverter.Datas.CF4500DatasVer122129
{
    /// <summary>
    /// 連動条件取得用情報
    /// </summary>
    [Serializable]
    public class RelayOutputMemory
    {
        /// <summary>
        /// Stored as short values; nothing in this code limits their range.
        /// </summary>
        public short memoryTypeFlag;
        public short blkCompareNo;
        public short shapeCompareNo;
        public RelayOutputMemory()
        {
        }
    }

    /// <summary>
    /// 連動条件取得用情報群
    /// </summary>
    [Serializable]
    public class RelayOutputMemorys : CollectionRoot
    {
        public RelayOutputMemorys()
        {
        }

        /// <summary>
        /// Reads cast the stored element to RelayOutputMemory; writes replace the item at an
        /// existing position.
        /// </summary>
        public RelayOutputMemory this[int index]
        {
            get
            {
                return (RelayOutputMemory)(objListMembers[index]);
            }
            set
            {
                objListMembers[index] = value;
            }
        }

        public int Add(RelayOutputMemory newObj)
        {
            return objListMembers.Add(newObj);
        }

        /// <summary>
        /// Inserting moves later items up by one position.
        /// </summary>
        public void Insert(int index, RelayOutputMemory newObj)
        {
            objListMembers.Insert(index, newObj);
        }

        /// <summary>
        /// Removing moves later items down by one, so stored indexes after this position change.
        /// </summary>
        public void RemoveAt(int index)
        {
            objListMembers.RemoveAt(index);
        }
    }

    /// <summary>
    /// 連動条件判定用情報
    /// </summary>
    [Serializable]
    public class RelayOutputJudge
    {
        /// <summary>
        /// The only field of a judge item; it is a short like the other flags.
        /// </summary>
        public short outputTypeFlag;
        public RelayOutputJudge()
        {
        }
    }

    /// <summary>
    /// 連動条件判定用情報群
    /// </summary>
    [Serializable]
    public class RelayOutputJudges : CollectionRoot
    {
        public RelayOutputJudges()
        {
        }

        /// <summary>
        /// Same typed access pattern, for judge items.
        /// </summary>
        public RelayOutputJudge this[int index]
        {
            get
            {
                return (RelayOutputJudge)(objListMembers[index]);
            }
            set
            {
                objListMembers[index] = value;
            }
        }

        public int Add(RelayOutputJudge newObj)
        {
            return objListMembers.Add(newObj);
        }

        public void Insert(int index, RelayOutputJudge newObj)
        {
            objListMembers.Insert(index, newObj);
        }

        public void RemoveAt(int index)
        {
            objListMembers.RemoveAt(index);
        }
    }

    /// <summary>
    /// 連動データ出力設定
    /// </summary>
    [Serializable]
    public class RelayOutput
    {
        /// <summary>
        /// These two flags sit beside the lists; they are stored as short values with no range kept
        /// here.
        /// </summary>
        public short busyOutFlag;
        public short ngokOutFlag;
        /// <summary>
        /// Created with the owner, so a default RelayOutput never has a null list.
        /// </summary>
        public RelayOutputJudges relayOutputJudge
            = new RelayOutputJudges();
        /// <summary>
        /// Created with the owner, for the same reason as the judge list.
        /// </summary>
        public RelayOutputMemorys relayOutputMemory
            = new RelayOutputMemorys();
        public RelayOutput()
        {
        }
    }

    /// <summary>
    /// 連動コマンド
    /// </summary>
    [Serializable]
    public class RelayInputCommand
    {
        public short inputRelayOnOff;
        /// <summary>
        /// The string fields start empty and not null, so readers of a default item get "".
        /// </summary>
        public string commandInfo = "";
        public string fileName = "";
        public RelayInputCommand()
        {
        }
    }

    /// <summary>
    /// 連動コマンド群
    /// </summary>
    [Serializable]
    public class RelayInputCommands : CollectionRoot
    {
        public RelayInputCommands()
        {
        }

        /// <summary>
        /// Reads cast the stored element to RelayInputCommand.
        /// </summary>
        public RelayInputCommand this[int index]
        {
            get
            {
                return (RelayInputCommand)(objListMembers[index]);
            }
            set
            {
                objListMembers[index] = value;
            }
        }

        public int Add(RelayInputCommand newObj)
        {
            return objListMembers.Add(newObj);
        }

        /// <summary>
        /// Inserting at an index moves later commands up by one.
        /// </summary>
        public void Insert(int index, RelayInputCommand newObj)
        {
            objListMembers.Insert(index, newObj);
        }

        public void RemoveAt(int index)
        {
            objListMembers.RemoveAt(index);
        }
    }

    /// <summary>
    /// 連動データ読込設定
    /// </summary>
    [Serializable]
    public class RelayInput
    {
        /// <summary>
        /// These four values are stored as short values, and nothing in this code limits their
        /// range.
        /// </summary>
        public short activeMemoryNo;
        public short fourLevelCompOnOff;
        public short pnlLoadOnOff;
        public short readCountNum;
        /// <summary>
        /// Created with the owner, so a default RelayInput always has a list that can be added to.
        /// </summary>
        public RelayInputCommands relayInputCommand
            = new RelayInputCommands();
        public RelayInput()
        {
        }
    }

}
