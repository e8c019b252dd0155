/*
 * Holds serializable condition data: a typed layout-condition list over the inherited
 * objListMembers storage, and a file record bundling format number, name, comment, timestamp,
 * measurement conditions and two layout lists.
 */
namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    using System;

    
    [Serializable]
    public class LayoutConditions : CollectionRoot
    {
        public LayoutConditions() { }

        public LayoutCondition this[int index]
        {
            get
            {
                // The cast fails at run time if the storage holds an element of another type.
                return (LayoutCondition)this.objListMembers[index];
            }
            set
            {
                this.objListMembers[index] = value;
            }
        }

        public int Add(LayoutCondition newObj)
        {
            // Returns whatever objListMembers.Add returns.
            return this.objListMembers.Add(newObj);
        }

        public void Insert(int index, LayoutCondition newObj)
        {
            this.objListMembers.Insert(index, newObj);
        }

        public void RemoveAt(int index)
        {
            this.objListMembers.RemoveAt(index);
        }
    }

    
    [Serializable]
    public class DS0320ConditionFile
    {
        public long FormatNo;
        /// <summary>
        /// Initializers give a new file empty strings and empty collections instead of nulls.
        /// </summary>
        public string name = "";
        public string comment = "";
        public string timeStamp = "";
        public MeasurementConditions measurementCondition = new MeasurementConditions();
        public LayoutConditions layoutCondition = new LayoutConditions();
        public LayoutConditions layoutConditionServo = new LayoutConditions();
    }
}
