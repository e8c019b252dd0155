/*
 * Holds panel label and comment text as a serializable list of pairs under PanelMemoryCondition,
 * using the same typed-wrapper pattern over CollectionRoot.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4500DatasVer122129
{
    [Serializable]
    public class PanelInformation
    {
        /// <summary>
        /// Both strings start empty rather than null, so a new entry can be read or compared
        /// without a null check.
        /// </summary>
        public string label = "";
        public string comment = "";
    }

    [Serializable]
    public class PanelInformations : CollectionRoot
    {
        public new PanelInformation this[int index]
        {
            get { return (PanelInformation)objListMembers[index]; }
            set { objListMembers[index] = value; }
        }
        public int Add(PanelInformation newObj)
        {
            return objListMembers.Add(newObj);
        }
        public void Insert(int index, PanelInformation newObj)
        {
            objListMembers.Insert(index, newObj);
        }
        public void RemoveAt(int index)
        {
            objListMembers.RemoveAt(index);
        }
    }

    [Serializable]
    public class PanelMemoryCondition
    {
        public PanelInformations panelInformation = new PanelInformations();
    }
}
