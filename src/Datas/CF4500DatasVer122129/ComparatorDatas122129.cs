/*
 * Holds comparator and relay condition data as a tree of serializable classes with public fields,
 * each list paired with a typed wrapper over CollectionRoot. ComparatorCondition is the root and
 * keeps lists of common settings, blocks and shapes. Each block or shape keeps a list of data
 * entries. Each entry keeps a list of memories plus a ComparatorDataConds list, and each memory
 * keeps a list of areas. Relay groups separate input and output lists. Every nested list field is
 * created together with its owner, so a freshly constructed object has no null child lists.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4500DatasVer122129
{
    /// <summary>
    /// Serializable with public fields, so runtime serialization reads and writes these fields by
    /// name and type. Renaming a field or changing a width, such as long (64-bit) to int, changes
    /// what data written before can be read back as.
    /// </summary>
    [Serializable]
    public class ComparatorShapeMemory
    {
        public long ngCountNum;
        public short ngCancelCountValue;
        public short compareTypeFlag;
        public short timeNgCancelCountValue;
        /// <summary>
        /// Starts as an empty list, so callers can add areas to a new memory without a null check.
        /// </summary>
        public ComparatorShapeAreas comparatorShapeArea = new ComparatorShapeAreas();
    }

    [Serializable]
    public class ComparatorShapeMemorys : CollectionRoot
    {
        /// <summary>
        /// Hides the base indexer with one that casts the stored object. Reading an index that
        /// holds an object of another type throws InvalidCastException.
        /// </summary>
        public new ComparatorShapeMemory this[int index]
        {
            get { return (ComparatorShapeMemory)objListMembers[index]; }
            set { objListMembers[index] = value; }
        }
        /// <summary>
        /// Returns the position the underlying list reports for the new element. The argument goes
        /// straight through with no null or duplicate check, so the same object can be added twice.
        /// </summary>
        public int Add(ComparatorShapeMemory newObj)
        {
            return objListMembers.Add(newObj);
        }
        /// <summary>
        /// Passes the index straight to the underlying list; no range check is made here.
        /// </summary>
        public void Insert(int index, ComparatorShapeMemory newObj)
        {
            objListMembers.Insert(index, newObj);
        }
        /// <summary>
        /// No range check here; the index is handed unchanged to the underlying list.
        /// </summary>
        public void RemoveAt(int index)
        {
            objListMembers.RemoveAt(index);
        }
    }

    /// <summary>
    /// The memory list and the condition list are independent, and nothing here ties their lengths
    /// together.
    /// </summary>
    [Serializable]
    public class ComparatorShapeData
    {
        public short kindFlag;
        public short attrFlag;
        public short activeMemoryNo;
        /// <summary>
        /// Holds ComparatorShapeMemory entries. Their own area lists use ComparatorShapeAreas, not
        /// the block area type below.
        /// </summary>
        public ComparatorShapeMemorys comparatorShapeMemory = new ComparatorShapeMemorys();
        public ComparatorDataConds comparatorDataCond = new ComparatorDataConds();
    }

    /// <summary>
    /// The element type is enforced only on the way in, through Add, Insert and the setter. Reads
    /// cast back to ComparatorShapeData.
    /// </summary>
    [Serializable]
    public class ComparatorShapeDatas : CollectionRoot
    {
        public new ComparatorShapeData this[int index]
        {
            get { return (ComparatorShapeData)objListMembers[index]; }
            set { objListMembers[index] = value; }
        }
        public int Add(ComparatorShapeData newObj)
        {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, ComparatorShapeData newObj)
        {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            objListMembers.RemoveAt(index);
        }
    }
    /// <summary>
    /// Holds only the data-entry list, so a shape with no entries is still a valid, empty object.
    /// </summary>
    [Serializable]
    public class ComparatorShape
    {
        public ComparatorShapeDatas comparatorShapeData = new ComparatorShapeDatas();
    }

    /// <summary>
    /// Four independent bounds. Nothing here enforces that an upper value is at least the matching
    /// lower value.
    /// </summary>
    [Serializable]
    public class ComparatorBlockArea
    {
        public double xUpperValue;
        public double xLowerValue;
        public double yUpperValue;
        public double yLowerValue;
    }

    [Serializable]
    public class ComparatorBlockAreas : CollectionRoot
    {
        public new ComparatorBlockArea this[int index]
        {
            get { return (ComparatorBlockArea)objListMembers[index]; }
            set { objListMembers[index] = value; }
        }
        public int Add(ComparatorBlockArea newObj)
        {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, ComparatorBlockArea newObj)
        {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            objListMembers.RemoveAt(index);
        }
    }

    /// <summary>
    /// areaLowLevelValue and areaUpLevelValue are separate 64-bit fields with no ordering check
    /// between them.
    /// </summary>
    [Serializable]
    public class ComparatorBlockMemory
    {
        public long ngCountNum;
        public short judgeLevelTypeFlag;
        public short compareTypeFlag;
        public long areaLowLevelValue;
        public long areaUpLevelValue;
        /// <summary>
        /// Each element is a four-bound ComparatorBlockArea, so one memory may carry any number of
        /// rectangles, including none.
        /// </summary>
        public ComparatorBlockAreas comparatorBlockArea = new ComparatorBlockAreas();
    }

    [Serializable]
    public class ComparatorBlockMemorys : CollectionRoot
    {
        public new ComparatorBlockMemory this[int index]
        {
            get { return (ComparatorBlockMemory)objListMembers[index]; }
            set { objListMembers[index] = value; }
        }
        public int Add(ComparatorBlockMemory newObj)
        {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, ComparatorBlockMemory newObj)
        {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            objListMembers.RemoveAt(index);
        }
    }

    /// <summary>
    /// Same layout as ComparatorShapeData plus blockMoveFlag, but its memory list holds
    /// ComparatorBlockMemory entries.
    /// </summary>
    [Serializable]
    public class ComparatorBlockData
    {
        public short kindFlag;
        public short attrFlag;
        public short activeMemoryNo;
        public short blockMoveFlag;
        public ComparatorBlockMemorys comparatorBlockMemory = new ComparatorBlockMemorys();
        public ComparatorDataConds comparatorDataCond = new ComparatorDataConds();
    }

    /// <summary>
    /// Typed list wrapper for block data entries; reads cast back to ComparatorBlockData.
    /// </summary>
    [Serializable]
    public class ComparatorBlockDatas : CollectionRoot
    {
        public new ComparatorBlockData this[int index]
        {
            get { return (ComparatorBlockData)objListMembers[index]; }
            set { objListMembers[index] = value; }
        }
        public int Add(ComparatorBlockData newObj)
        {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, ComparatorBlockData newObj)
        {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            objListMembers.RemoveAt(index);
        }
    }

    /// <summary>
    /// Besides its data list, carries one 16-bit flag.
    /// </summary>
    [Serializable]
    public class ComparatorBlock
    {
        public short blockRunScreenWaveModeOnOff;
        public ComparatorBlockDatas comparatorBlockData = new ComparatorBlockDatas();
    }

    /// <summary>
    /// Mixes widths: flags are short, the two time values long, and the offset float. A serialized
    /// copy keeps these exact types.
    /// </summary>
    [Serializable]
    public class ComparatorCommon
    {
        public short doModeSelectFlag;
        public short ngJudgeCondFlag;
        public short singleModeOnOff;
        public short timerOnoff;
        public long compTimeValue;
        public long startDelayValue;
        public short startClearOnOff;
        public float moveOffsetYValue;
        public short conditionCheckOnOff;
    }

    /// <summary>
    /// Typed list for common settings, held by ComparatorCondition.comparatorCommon; starts empty
    /// there.
    /// </summary>
    [Serializable]
    public class ComparatorCommons : CollectionRoot
    {
        public new ComparatorCommon this[int index]
        {
            get { return (ComparatorCommon)objListMembers[index]; }
            set { objListMembers[index] = value; }
        }
        public int Add(ComparatorCommon newObj)
        {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, ComparatorCommon newObj)
        {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            objListMembers.RemoveAt(index);
        }
    }

    /// <summary>
    /// Typed list of ComparatorBlock used for ComparatorCondition.comparatorBlock.
    /// </summary>
    [Serializable]
    public class ComparatorBlocks : CollectionRoot
    {
        public new ComparatorBlock this[int index]
        {
            get { return (ComparatorBlock)objListMembers[index]; }
            set { objListMembers[index] = value; }
        }
        public int Add(ComparatorBlock newObj)
        {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, ComparatorBlock newObj)
        {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            objListMembers.RemoveAt(index);
        }
    }

    /// <summary>
    /// Typed list of ComparatorShape used for ComparatorCondition.comparatorShape.
    /// </summary>
    [Serializable]
    public class ComparatorShapes : CollectionRoot
    {
        public new ComparatorShape this[int index]
        {
            get { return (ComparatorShape)objListMembers[index]; }
            set { objListMembers[index] = value; }
        }
        public int Add(ComparatorShape newObj)
        {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, ComparatorShape newObj)
        {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            objListMembers.RemoveAt(index);
        }
    }

    /// <summary>
    /// Typed list of RelayInput used for Relay.relayInput.
    /// </summary>
    [Serializable]
    public class RelayInputs : CollectionRoot
    {
        public new RelayInput this[int index]
        {
            get { return (RelayInput)objListMembers[index]; }
            set { objListMembers[index] = value; }
        }
        public int Add(RelayInput newObj)
        {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, RelayInput newObj)
        {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            objListMembers.RemoveAt(index);
        }
    }

    /// <summary>
    /// Typed list of RelayOutput used for Relay.relayOutput.
    /// </summary>
    [Serializable]
    public class RelayOutputs : CollectionRoot
    {
        public new RelayOutput this[int index]
        {
            get { return (RelayOutput)objListMembers[index]; }
            set { objListMembers[index] = value; }
        }
        public int Add(RelayOutput newObj)
        {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, RelayOutput newObj)
        {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            objListMembers.RemoveAt(index);
        }
    }

    /// <summary>
    /// Two independent lists whose lengths need not match.
    /// </summary>
    [Serializable]
    public class Relay
    {
        public RelayInputs relayInput = new RelayInputs();
        public RelayOutputs relayOutput = new RelayOutputs();
    }

    /// <summary>
    /// Constructing this root gives three empty lists. A caller must add entries before reading any
    /// index.
    /// </summary>
    [Serializable]
    public class ComparatorCondition
    {
        public ComparatorCommons comparatorCommon = new ComparatorCommons();
        public ComparatorBlocks comparatorBlock = new ComparatorBlocks();
        public ComparatorShapes comparatorShape = new ComparatorShapes();
    }
}
